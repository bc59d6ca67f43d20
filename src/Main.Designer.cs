using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Windows_7_Battery_Bar
{
	[DesignerGenerated()]
	public partial class Main : Form
	{
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			plDeveloper = new Panel();
			lllDeveloper = new LinkLabel();
			llDeveloper = new Label();
			pbBatteryRemaining = new ProgressBar();
			lblBatteryRemaining = new Label();
			cbTaskbarColor = new ComboBox();
			Timer = new System.Windows.Forms.Timer(components);
			TrayIcon = new NotifyIcon(components);
			llTaskbarColor = new Label();
			llTaskbarText = new Label();
			cbTaskbarText = new ComboBox();
			pbDeveloper = new PictureBox();
			plDeveloper.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pbDeveloper).BeginInit();
			SuspendLayout();
			// 
			// plDeveloper
			// 
			plDeveloper.Controls.Add(lllDeveloper);
			plDeveloper.Controls.Add(llDeveloper);
			plDeveloper.Controls.Add(pbDeveloper);
			plDeveloper.Location = new Point(15, 144);
			plDeveloper.Name = "plDeveloper";
			plDeveloper.Size = new Size(171, 50);
			plDeveloper.TabIndex = 6;
			// 
			// lllDeveloper
			// 
			lllDeveloper.AutoSize = true;
			lllDeveloper.Font = new System.Drawing.Font("Segoe Print", 8F, FontStyle.Bold);
			lllDeveloper.Location = new Point(52, 27);
			lllDeveloper.Name = "lllDeveloper";
			lllDeveloper.Size = new Size(116, 19);
			lllDeveloper.TabIndex = 2;
			lllDeveloper.TabStop = true;
			lllDeveloper.Text = "toolmaker.example";
			// 
			// llDeveloper
			// 
			llDeveloper.AutoSize = true;
			llDeveloper.Font = new System.Drawing.Font("Segoe Print", 9.5F, FontStyle.Bold);
			llDeveloper.Location = new Point(54, 3);
			llDeveloper.Name = "llDeveloper";
			llDeveloper.Size = new Size(111, 23);
			llDeveloper.TabIndex = 1;
			llDeveloper.Text = "Sample Developer";
			// 
			// pbBatteryRemaining
			// 
			pbBatteryRemaining.Location = new Point(15, 27);
			pbBatteryRemaining.Name = "pbBatteryRemaining";
			pbBatteryRemaining.Size = new Size(171, 23);
			pbBatteryRemaining.TabIndex = 1;
			// 
			// lblBatteryRemaining
			// 
			lblBatteryRemaining.AutoSize = true;
			lblBatteryRemaining.Location = new Point(12, 9);
			lblBatteryRemaining.Name = "lblBatteryRemaining";
			lblBatteryRemaining.Size = new Size(107, 15);
			lblBatteryRemaining.TabIndex = 0;
			lblBatteryRemaining.Text = "Battery Remaining:";
			// 
			// cbTaskbarColor
			// 
			cbTaskbarColor.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTaskbarColor.FormattingEnabled = true;
			cbTaskbarColor.Items.AddRange(new object[] { "Auto", "Red", "Green", "Yellow" });
			cbTaskbarColor.Location = new Point(15, 71);
			cbTaskbarColor.Name = "cbTaskbarColor";
			cbTaskbarColor.Size = new Size(171, 23);
			cbTaskbarColor.TabIndex = 3;
			// 
			// Timer
			// 
			Timer.Enabled = true;
			// 
			// TrayIcon
			// 
			TrayIcon.Icon = (System.Drawing.Icon)resources.GetObject("TrayIcon.Icon");
			TrayIcon.Text = "Windows 7 Battery Bar Options";
			TrayIcon.Visible = true;
			// 
			// llTaskbarColor
			// 
			llTaskbarColor.AutoSize = true;
			llTaskbarColor.Location = new Point(12, 53);
			llTaskbarColor.Name = "llTaskbarColor";
			llTaskbarColor.Size = new Size(82, 15);
			llTaskbarColor.TabIndex = 2;
			llTaskbarColor.Text = "Taskbar Color:";
			// 
			// llTaskbarText
			// 
			llTaskbarText.AutoSize = true;
			llTaskbarText.Location = new Point(12, 97);
			llTaskbarText.Name = "llTaskbarText";
			llTaskbarText.Size = new Size(77, 15);
			llTaskbarText.TabIndex = 4;
			llTaskbarText.Text = "Taskbar Text:";
			// 
			// cbTaskbarText
			// 
			cbTaskbarText.DropDownStyle = ComboBoxStyle.DropDownList;
			cbTaskbarText.FormattingEnabled = true;
			cbTaskbarText.Items.AddRange(new object[] { "None", "Remaining %", "Remaining Time", "Remaining Time + %", "Power Status" });
			cbTaskbarText.Location = new Point(15, 115);
			cbTaskbarText.Name = "cbTaskbarText";
			cbTaskbarText.Size = new Size(171, 23);
			cbTaskbarText.TabIndex = 5;
			// 
			// pbDeveloper
			// 
			pbDeveloper.Image = Windows_7_Battery_Bar.My.Resources.Resources.DeveloperIcon;
			pbDeveloper.Location = new Point(0, 0);
			pbDeveloper.Name = "pbDeveloper";
			pbDeveloper.Size = new Size(50, 50);
			pbDeveloper.TabIndex = 0;
			pbDeveloper.TabStop = false;
			// 
			// Main
			// 
			AutoScaleDimensions = new SizeF(7F, 15F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(0, 0);
			Controls.Add(llTaskbarText);
			Controls.Add(cbTaskbarText);
			Controls.Add(llTaskbarColor);
			Controls.Add(cbTaskbarColor);
			Controls.Add(lblBatteryRemaining);
			Controls.Add(pbBatteryRemaining);
			Controls.Add(plDeveloper);
			Font = new System.Drawing.Font("Segoe UI Semibold", 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Main";
			Opacity = 0D;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			plDeveloper.ResumeLayout(false);
			plDeveloper.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pbDeveloper).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private Panel _plDeveloper;

		internal virtual Panel plDeveloper
		{
			[DebuggerNonUserCode()]
			get
			{
				return _plDeveloper;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_plDeveloper = value;
			}
		}

		private LinkLabel _lllDeveloper;

		internal virtual LinkLabel lllDeveloper
		{
			[DebuggerNonUserCode()]
			get
			{
				return _lllDeveloper;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				LinkLabelLinkClickedEventHandler _lllDeveloper_LinkClicked = lllDeveloper_LinkClicked;
				if (_lllDeveloper != null)
				{
					_lllDeveloper.LinkClicked -= _lllDeveloper_LinkClicked;
				}

				_lllDeveloper = value;
				if (_lllDeveloper != null)
				{
					_lllDeveloper.LinkClicked += _lllDeveloper_LinkClicked;
				}
			}
		}

		private Label _llDeveloper;

		internal virtual Label llDeveloper
		{
			[DebuggerNonUserCode()]
			get
			{
				return _llDeveloper;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_llDeveloper = value;
			}
		}

		private PictureBox _pbDeveloper;

		internal virtual PictureBox pbDeveloper
		{
			[DebuggerNonUserCode()]
			get
			{
				return _pbDeveloper;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_pbDeveloper = value;
			}
		}

		private ProgressBar _pbBatteryRemaining;

		internal virtual ProgressBar pbBatteryRemaining
		{
			[DebuggerNonUserCode()]
			get
			{
				return _pbBatteryRemaining;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_pbBatteryRemaining = value;
			}
		}

		private Label _lblBatteryRemaining;

		internal virtual Label lblBatteryRemaining
		{
			[DebuggerNonUserCode()]
			get
			{
				return _lblBatteryRemaining;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_lblBatteryRemaining = value;
			}
		}

		private ComboBox _cbTaskbarColor;

		internal virtual ComboBox cbTaskbarColor
		{
			[DebuggerNonUserCode()]
			get
			{
				return _cbTaskbarColor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_cbTaskbarColor = value;
			}
		}

		private System.Windows.Forms.Timer _Timer;

		internal virtual System.Windows.Forms.Timer Timer
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Timer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler _Timer_Tick = Timer_Tick;
				if (_Timer != null)
				{
					_Timer.Tick -= _Timer_Tick;
				}

				_Timer = value;
				if (_Timer != null)
				{
					_Timer.Tick += _Timer_Tick;
				}
			}
		}

		private NotifyIcon _TrayIcon;

		internal virtual NotifyIcon TrayIcon
		{
			[DebuggerNonUserCode()]
			get
			{
				return _TrayIcon;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler _TrayIcon_Click = TrayIcon_Click;
				if (_TrayIcon != null)
				{
					_TrayIcon.Click -= _TrayIcon_Click;
				}

				_TrayIcon = value;
				if (_TrayIcon != null)
				{
					_TrayIcon.Click += _TrayIcon_Click;
				}
			}
		}

		private Label _llTaskbarColor;

		internal virtual Label llTaskbarColor
		{
			[DebuggerNonUserCode()]
			get
			{
				return _llTaskbarColor;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_llTaskbarColor = value;
			}
		}

		private Label _llTaskbarText;

		internal virtual Label llTaskbarText
		{
			[DebuggerNonUserCode()]
			get
			{
				return _llTaskbarText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_llTaskbarText = value;
			}
		}

		private ComboBox _cbTaskbarText;

		internal virtual ComboBox cbTaskbarText
		{
			[DebuggerNonUserCode()]
			get
			{
				return _cbTaskbarText;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_cbTaskbarText = value;
			}
		}
	}
}

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AngryCapture.ScreenShot;
using Microsoft.VisualBasic;

namespace AngryCapture
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : System.Windows.Forms.Form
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
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Timer1 = new System.Windows.Forms.Timer();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.Location = new System.Drawing.Point(12, 12);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(177, 122);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(3, 226);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(61, 17);
            this.CheckBox1.TabIndex = 1;
            this.CheckBox1.Text = "Mode 2";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // RadioButton1
            // 
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Checked = true;
            this.RadioButton1.Location = new System.Drawing.Point(31, 140);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new System.Drawing.Size(43, 17);
            this.RadioButton1.TabIndex = 2;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "JPG";
            this.RadioButton1.UseVisualStyleBackColor = true;
            // 
            // RadioButton2
            // 
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new System.Drawing.Point(31, 163);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new System.Drawing.Size(42, 17);
            this.RadioButton2.TabIndex = 3;
            this.RadioButton2.Text = "GIF";
            this.RadioButton2.UseVisualStyleBackColor = true;
            // 
            // RadioButton3
            // 
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Location = new System.Drawing.Point(31, 186);
            this.RadioButton3.Name = "RadioButton3";
            this.RadioButton3.Size = new System.Drawing.Size(45, 17);
            this.RadioButton3.TabIndex = 4;
            this.RadioButton3.Text = "PNG";
            this.RadioButton3.UseVisualStyleBackColor = true;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(0, 246);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(231, 13);
            this.LinkLabel1.TabIndex = 5;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Visit Bribero.com for more info and updates";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(233, 262);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.RadioButton3);
            this.Controls.Add(this.RadioButton2);
            this.Controls.Add(this.RadioButton1);
            this.Controls.Add(this.CheckBox1);
            this.Controls.Add(this.PictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "AngryCapture";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = PictureBox1_Click;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click -= handler;
                }
                _PictureBox1 = value;
                if (_PictureBox1 != null)
                {
                    _PictureBox1.Click += handler;
                }
            }
        }
        private System.Windows.Forms.PictureBox _PictureBox1;
        internal virtual System.Windows.Forms.Timer Timer1
        {
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= handler;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += handler;
                }
            }
        }
        private System.Windows.Forms.Timer _Timer1;
        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CheckBox1 = value;
            }
        }
        private System.Windows.Forms.CheckBox _CheckBox1;
        internal virtual System.Windows.Forms.RadioButton RadioButton1
        {
            get
            {
                return _RadioButton1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton1 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton1;
        internal virtual System.Windows.Forms.RadioButton RadioButton2
        {
            get
            {
                return _RadioButton2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton2 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton2;
        internal virtual System.Windows.Forms.RadioButton RadioButton3
        {
            get
            {
                return _RadioButton3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton3 = value;
            }
        }
        private System.Windows.Forms.RadioButton _RadioButton3;
        internal virtual System.Windows.Forms.LinkLabel LinkLabel1
        {
            get
            {
                return _LinkLabel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler handler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= handler;
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += handler;
                }
            }
        }
        private System.Windows.Forms.LinkLabel _LinkLabel1;
    }
}

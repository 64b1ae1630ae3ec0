/*
 * Shows one picture in a small fixed dialog: on Load it copies Module1.BigPic into its picture
 * box, so the caller must set that value before showing the form, and its single button closes it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace 神経衰弱水着の美女探し
{
    [DesignerGenerated]
    public class frmBIg : Form
    {
        private IContainer components;

        [AccessedThroughProperty("pic")]
        private PictureBox _pic;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [DebuggerNonUserCode]
        public frmBIg()
        {
            this.Load += new EventHandler(this.frmBIg_Load);
            this.InitializeComponent();
        }

        /// <summary>
        /// The finally block disposes the base form even if disposing the component container
        /// throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// The picture box has no SizeMode set here, so the image is drawn at its own size from the
        /// top-left corner.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmBIg));
            this.pic = new PictureBox();
            this.Button1 = new Button();
            ((ISupportInitialize)this.pic).BeginInit();
            base.SuspendLayout();
            this.pic.Location = new Point(12, 12);
            this.pic.Name = "pic";
            this.pic.Size = new Size(154, 231);
            this.pic.TabIndex = 0;
            this.pic.TabStop = false;
            this.Button1.BackColor = SystemColors.Control;
            Button closeButton = this.Button1;
            closeButton.Location = new Point(49, 249);
            closeButton.Name = "Button1";
            closeButton.Size = new Size(83, 27);
            closeButton.TabIndex = 1;
            closeButton.Text = "閉じる";
            closeButton.UseVisualStyleBackColor = false;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 255, 255);
            base.ClientSize = new Size(179, 282);
            base.Controls.Add(this.Button1);
            base.Controls.Add(this.pic);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmBIg";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "水着の美女探し";
            ((ISupportInitialize)this.pic).EndInit();
            base.ResumeLayout(false);
        }

        internal virtual PictureBox pic
        {
            [DebuggerNonUserCode]
            get
            {
                return this._pic;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                this._pic = value;
            }
        }

        /// <summary>
        /// Assigning the button detaches Button1_Click from the old control and attaches it to the
        /// new one, which is how InitializeComponent wires the close action.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler value2 = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= value2;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += value2;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void frmBIg_Load(object sender, EventArgs e)
        {
            // Reads the image at load time, so each showing picks up the value set just before
            // ShowDialog.
            this.pic.Image = Module1.BigPic;
        }
    }
}

/*
 * Hosts a Shockwave Flash ActiveX control in a dark Metro-styled window that opens maximized, with
 * a status strip whose drop-down menu offers Exit, Stop and donate actions. The form does not pick
 * a movie itself; the caller shows it and then sets the control's Movie property. Menu Click
 * handlers are attached inside the property setters, so they take effect when InitializeComponent
 * assigns each item. Closing happens through the Exit item or the Escape key.
 */
namespace AxLaunchBox
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form1 : global::MetroFramework.Forms.MetroForm
    {

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is never assigned, so it stays null. The child
                // controls are disposed through the Controls collection in base.Dispose.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Placing base.Dispose in finally means the form and its child controls, including
                // the Flash host, are still disposed even if disposing components throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            AxShockwaveFlash1 = new AxShockwaveFlashObjects.AxShockwaveFlash();
            StatusStrip1 = new System.Windows.Forms.StatusStrip();
            ToolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            DonateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            StopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)AxShockwaveFlash1).BeginInit();
            StatusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // AxShockwaveFlash1
            // 
            AxShockwaveFlash1.Dock = System.Windows.Forms.DockStyle.Fill;
            AxShockwaveFlash1.Enabled = true;
            AxShockwaveFlash1.Location = new System.Drawing.Point(17, 60);
            AxShockwaveFlash1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            AxShockwaveFlash1.Name = "AxShockwaveFlash1";
            AxShockwaveFlash1.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("AxShockwaveFlash1.OcxState");
            AxShockwaveFlash1.Size = new System.Drawing.Size(410, 270);
            AxShockwaveFlash1.TabIndex = 1;
            // 
            // StatusStrip1
            // 
            StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                ToolStripDropDownButton1,
                ToolStripStatusLabel1
            });
            StatusStrip1.Location = new System.Drawing.Point(17, 308);
            StatusStrip1.Name = "StatusStrip1";
            StatusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 12, 0);
            StatusStrip1.Size = new System.Drawing.Size(410, 22);
            StatusStrip1.TabIndex = 2;
            StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripDropDownButton1
            // 
            ToolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ToolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                ExitToolStripMenuItem,
                StopToolStripMenuItem,
                DonateToolStripMenuItem
            });
            ToolStripDropDownButton1.Image = global::AxLaunchBox.My.Resources.Resources.Harry_Potter__528;
            ToolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            ToolStripDropDownButton1.Name = "ToolStripDropDownButton1";
            ToolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
            ToolStripDropDownButton1.Text = "ToolStripDropDownButton1";
            // 
            // ExitToolStripMenuItem
            // 
            ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            ExitToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            ExitToolStripMenuItem.Text = "Exit";
            // 
            // DonateToolStripMenuItem
            // 
            DonateToolStripMenuItem.Name = "DonateToolStripMenuItem";
            DonateToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            DonateToolStripMenuItem.Text = "Buy Me A Drink :)";
            // 
            // ToolStripStatusLabel1
            // 
            ToolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            ToolStripStatusLabel1.Size = new System.Drawing.Size(176, 17);
            ToolStripStatusLabel1.Text = "AxLaunchBox v1.1 By Sample Author";
            // 
            // StopToolStripMenuItem
            // 
            StopToolStripMenuItem.Name = "StopToolStripMenuItem";
            StopToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            StopToolStripMenuItem.Text = "Stop";
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(5.0f, 11.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackgroundImage = global::AxLaunchBox.My.Resources.Resources.Harry_Potter__528;
            BorderStyle = MetroFramework.Drawing.MetroBorderStyle.FixedSingle;
            ClientSize = new System.Drawing.Size(444, 347);
            Controls.Add(StatusStrip1);
            Controls.Add(AxShockwaveFlash1);
            Font = new System.Drawing.Font("Segoe MDL2 Assets", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            Name = "Form1";
            Padding = new System.Windows.Forms.Padding(17, 60, 17, 17);
            ShadowType = MetroFramework.Forms.MetroForm.MetroFormShadowType.None;
            Text = "AxLaunchBox";
            TextAlign = System.Windows.Forms.VisualStyles.HorizontalAlign.Center;
            Theme = MetroFramework.MetroThemeStyle.Dark;
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)AxShockwaveFlash1).EndInit();
            StatusStrip1.ResumeLayout(false);
            StatusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Backing field for AxShockwaveFlash1, filled once by InitializeComponent.
        /// </summary>
        private AxShockwaveFlashObjects.AxShockwaveFlash _AxShockwaveFlash1;

        internal virtual AxShockwaveFlashObjects.AxShockwaveFlash AxShockwaveFlash1
        {
            get
            {
                return _AxShockwaveFlash1;
            }

            // Synchronized makes each call to this setter lock on the form instance, so two
            // assignments cannot overlap.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxShockwaveFlash1 = value;
            }
        }

        private System.Windows.Forms.StatusStrip _StatusStrip1;

        internal virtual System.Windows.Forms.StatusStrip StatusStrip1
        {
            get
            {
                return _StatusStrip1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }

        private System.Windows.Forms.ToolStripDropDownButton _ToolStripDropDownButton1;

        internal virtual System.Windows.Forms.ToolStripDropDownButton ToolStripDropDownButton1
        {
            get
            {
                return _ToolStripDropDownButton1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripDropDownButton1 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _ExitToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem
        {
            get
            {
                return _ExitToolStripMenuItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The old item's Click is unhooked before the swap, so a replaced item stops
                // closing the form and the handler is never attached twice.
                if (_ExitToolStripMenuItem != null)
                {
                    _ExitToolStripMenuItem.Click -= ExitToolStripMenuItem_Click;
                }

                _ExitToolStripMenuItem = value;
                // Assigning null leaves the property with no item and no handler.
                if (_ExitToolStripMenuItem != null)
                {
                    _ExitToolStripMenuItem.Click += ExitToolStripMenuItem_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _DonateToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem DonateToolStripMenuItem
        {
            get
            {
                return _DonateToolStripMenuItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same unhook-then-rehook pattern as the Exit item, here for
                // DonateToolStripMenuItem_Click.
                if (_DonateToolStripMenuItem != null)
                {
                    _DonateToolStripMenuItem.Click -= DonateToolStripMenuItem_Click;
                }

                _DonateToolStripMenuItem = value;
                if (_DonateToolStripMenuItem != null)
                {
                    _DonateToolStripMenuItem.Click += DonateToolStripMenuItem_Click;
                }
            }
        }

        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;

        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1
        {
            get
            {
                return _ToolStripStatusLabel1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _StopToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem StopToolStripMenuItem
        {
            get
            {
                return _StopToolStripMenuItem;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Same pattern again, so the Stop item only gets its handler when
                // InitializeComponent assigns it.
                if (_StopToolStripMenuItem != null)
                {
                    _StopToolStripMenuItem.Click -= StopToolStripMenuItem_Click;
                }

                _StopToolStripMenuItem = value;
                if (_StopToolStripMenuItem != null)
                {
                    _StopToolStripMenuItem.Click += StopToolStripMenuItem_Click;
                }
            }
        }

        public Form1()
        {
            // Load and KeyDown are attached before the controls are built. KeyPreview, set in
            // InitializeComponent, lets the form see keys before the focused child control.
            Load += Form1_Load;
            KeyDown += Form1_KeyDown;
            // This assigns the menu item properties, whose setters attach the Click handlers.
            InitializeComponent();
        }

        private void ExitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // A form opened with Show is disposed when closed, so the Flash control is released
            // here.
            Close();
        }

        private void DonateToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Process.Start receives a web address rather than an executable path.
            System.Diagnostics.Process.Start("https://donate.example/author");
        }

        /// <summary>
        /// Subscribed in the constructor but empty, so loading the form runs no extra setup.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
        }

        private void Form1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Escape does the same as the Exit menu item; every other key is ignored.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        private void StopToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Halts playback without closing the window, and Movie stays set.
            AxShockwaveFlash1.Stop();
        }
    }
}

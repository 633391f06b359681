namespace MAX30134EVKitGui
{
    partial class SplashScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.welrevexSplashScreen1 = new WelrevexStyle.WelrevexSplashScreen();
            this.btnOK = new WelrevexStyle.WelrevexButton();
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // welrevexSplashScreen1
            // 
            this.welrevexSplashScreen1.Location = new System.Drawing.Point(0, 0);
            this.welrevexSplashScreen1.Name = "welrevexSplashScreen1";
            this.welrevexSplashScreen1.Size = new System.Drawing.Size(480, 140);
            this.welrevexSplashScreen1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(202, 146);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.OnBtnOKClick);
            // 
            // closeTimer
            // 
            this.closeTimer.Tick += new System.EventHandler(this.OnCloseTimerTick);
            // 
            // SplashScreen
            // 
            this.AcceptButton = this.btnOK;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(480, 184);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.welrevexSplashScreen1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);

        }

        #endregion

        public WelrevexStyle.WelrevexSplashScreen welrevexSplashScreen1;
        private WelrevexStyle.WelrevexButton btnOK;
        private System.Windows.Forms.Timer closeTimer;
    }
}

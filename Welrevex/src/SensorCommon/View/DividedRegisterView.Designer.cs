namespace Welrevex.SensorCommon.View
{
    partial class DividedRegisterView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvRegisters = new System.Windows.Forms.DataGridView();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bit0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Read = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisters)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRegisters
            // 
            this.dgvRegisters.AllowUserToAddRows = false;
            this.dgvRegisters.AllowUserToDeleteRows = false;
            this.dgvRegisters.AllowUserToResizeRows = false;
            this.dgvRegisters.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRegisters.BackgroundColor = System.Drawing.Color.White;
            this.dgvRegisters.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegisters.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Address,
            this.RegisterName,
            this.Value,
            this.Bit7,
            this.Bit6,
            this.Bit5,
            this.Bit4,
            this.Bit3,
            this.Bit2,
            this.Bit1,
            this.Bit0,
            this.Read});
            this.dgvRegisters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRegisters.Location = new System.Drawing.Point(0, 0);
            this.dgvRegisters.MultiSelect = false;
            this.dgvRegisters.Name = "dgvRegisters";
            this.dgvRegisters.RowHeadersVisible = false;
            this.dgvRegisters.RowTemplate.Height = 34;
            this.dgvRegisters.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRegisters.Size = new System.Drawing.Size(1091, 592);
            this.dgvRegisters.TabIndex = 0;
            this.dgvRegisters.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDgvRegistersCellContentClick);
            this.dgvRegisters.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnDgvRegistersCellValueChanged);
            // 
            // Address
            // 
            this.Address.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Address.HeaderText = "Address";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Address.Width = 60;
            // 
            // RegisterName
            // 
            this.RegisterName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RegisterName.HeaderText = "Register";
            this.RegisterName.Name = "RegisterName";
            this.RegisterName.ReadOnly = true;
            this.RegisterName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegisterName.Width = 170;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Value.HeaderText = "Value (hex)";
            this.Value.Name = "Value";
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Value.Width = 75;
            // 
            // Bit7
            // 
            this.Bit7.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit7.HeaderText = "Bit 7";
            this.Bit7.Name = "Bit7";
            this.Bit7.ReadOnly = true;
            this.Bit7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit6
            // 
            this.Bit6.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit6.HeaderText = "Bit 6";
            this.Bit6.Name = "Bit6";
            this.Bit6.ReadOnly = true;
            this.Bit6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit5
            // 
            this.Bit5.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit5.HeaderText = "Bit 5";
            this.Bit5.Name = "Bit5";
            this.Bit5.ReadOnly = true;
            this.Bit5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit4
            // 
            this.Bit4.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit4.HeaderText = "Bit 4";
            this.Bit4.Name = "Bit4";
            this.Bit4.ReadOnly = true;
            this.Bit4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit3
            // 
            this.Bit3.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit3.HeaderText = "Bit 3";
            this.Bit3.Name = "Bit3";
            this.Bit3.ReadOnly = true;
            this.Bit3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit2
            // 
            this.Bit2.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit2.HeaderText = "Bit 2";
            this.Bit2.Name = "Bit2";
            this.Bit2.ReadOnly = true;
            this.Bit2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit1
            // 
            this.Bit1.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit1.HeaderText = "Bit 1";
            this.Bit1.Name = "Bit1";
            this.Bit1.ReadOnly = true;
            this.Bit1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Bit0
            // 
            this.Bit0.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Bit0.HeaderText = "Bit 0";
            this.Bit0.Name = "Bit0";
            this.Bit0.ReadOnly = true;
            this.Bit0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Read
            // 
            this.Read.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Read.HeaderText = "";
            this.Read.Name = "Read";
            this.Read.Text = "Read";
            this.Read.UseColumnTextForButtonValue = true;
            this.Read.Width = 50;
            // 
            // DividedRegisterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvRegisters);
            this.Name = "DividedRegisterView";
            this.Size = new System.Drawing.Size(1091, 592);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegisters)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvRegisters;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bit0;
        private System.Windows.Forms.DataGridViewButtonColumn Read;
    }
}

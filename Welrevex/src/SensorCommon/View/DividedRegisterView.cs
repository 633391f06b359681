using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Welrevex.SensorCommon.Registers;

namespace Welrevex.SensorCommon.View
{
    /// <summary>
    /// Shows a register map divided by section: a divider row names each section, followed by a
    /// row per register with its address, name, hex value, bit fields (named at their highest bit,
    /// with their value below once read) and a Read button. Editing a value writes the register.
    /// </summary>
    public partial class DividedRegisterView : UserControl, IRegisterView
    {
        private readonly Dictionary<int, DataGridViewRow> rows;
        private readonly List<Register> registers;

        /// <summary>
        /// True only while the view itself changes cells, so those changes are not sent as writes.
        /// </summary>
        private bool internalUpdate;

        public DividedRegisterView()
        {
            InitializeComponent();

            this.rows = new Dictionary<int, DataGridViewRow>();
            this.registers = new List<Register>();
        }

        public event EventHandler<ReadEventArgs> RegisterRead;

        public event EventHandler<ReadAllEventArgs> RegisterReadAll;

        public event EventHandler<WriteEventArgs> RegisterWrite;

        /// <summary>
        /// Every register of the map, in the order shown.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<Register> Registers
        {
            get
            {
                return this.registers;
            }
        }

        /// <summary>
        /// Shows bit field names without their _MSB or _LSB suffix.
        /// </summary>
        [DefaultValue(false)]
        public bool RemoveMsbLsb
        {
            get;
            set;
        }

        public void Initialize(Map registerMap)
        {
            this.internalUpdate = true;
            try
            {
                foreach (Section section in registerMap)
                {
                    DataGridViewRow divider = this.NewRow(true);
                    divider.Cells[this.RegisterName.Index].Value = section.Name;
                    divider.ReadOnly = true;
                    divider.Height = 24;
                    divider.DefaultCellStyle.BackColor = Color.LightSteelBlue;
                    divider.DefaultCellStyle.Font = new Font(this.dgvRegisters.Font, FontStyle.Bold);
                    this.dgvRegisters.Rows.Add(divider);

                    foreach (Register register in section)
                    {
                        DataGridViewRow row = this.NewRow(false);
                        row.Tag = register;
                        row.Cells[this.Address.Index].Value = register.Address.ToString("X2");
                        row.Cells[this.RegisterName.Index].Value = register.Name;
                        this.dgvRegisters.Rows.Add(row);
                        // Read-only registers keep their value cell locked.
                        row.Cells[this.Value.Index].ReadOnly = register.Access == Access.ReadOnly;
                        this.DisplayBitFields(row, register, null);

                        this.rows[register.Address] = row;
                        this.registers.Add(register);
                    }
                }
            }
            finally
            {
                this.internalUpdate = false;
            }
        }

        public void ReadAll(bool shadow)
        {
            this.RegisterReadAll?.Invoke(this, new ReadAllEventArgs(this.registers, shadow));
        }

        public void DisplayRegister(int address, byte data)
        {
            this.DisplayRegister(new int[] { address }, new byte[] { data });
        }

        /// <summary>
        /// Safe to call from any thread; addresses not in the map are ignored.
        /// </summary>
        public void DisplayRegister(int[] address, byte[] data)
        {
            this.InvokeIfRequired((DividedRegisterView v) =>
            {
                this.internalUpdate = true;
                try
                {
                    for (int i = 0; i < address.Length; i++)
                    {
                        if (this.rows.TryGetValue(address[i], out DataGridViewRow row))
                        {
                            row.Cells[this.Value.Index].Value = data[i].ToString("X2");
                            this.DisplayBitFields(row, (Register)row.Tag, data[i]);
                        }
                    }
                }
                finally
                {
                    this.internalUpdate = false;
                }
            });
        }

        /// <summary>
        /// A divider gets a plain text cell in the Read column, so it shows no button.
        /// </summary>
        private DataGridViewRow NewRow(bool divider)
        {
            DataGridViewRow row = (DataGridViewRow)this.dgvRegisters.RowTemplate.Clone();
            foreach (DataGridViewColumn column in this.dgvRegisters.Columns)
            {
                row.Cells.Add(divider && column == this.Read ? new DataGridViewTextBoxCell() : (DataGridViewCell)column.CellTemplate.Clone());
            }

            return row;
        }

        private void DisplayBitFields(DataGridViewRow row, Register register, int? value)
        {
            foreach (BitField field in register.BitFields.Values)
            {
                int highestBit = field.Index + field.Width - 1;
                DataGridViewCell cell = row.Cells[this.Bit7.Index + 7 - highestBit];
                string name = this.BitFieldName(field);

                cell.Value = value.HasValue ? name + Environment.NewLine + Register.GetValue(value.Value, field) : name;
                cell.ToolTipText = name;
            }
        }

        /// <summary>
        /// A field wider than one bit gets the bits it holds of the whole value, e.g.
        /// EIS_DAC_STOP_MSB[11:4].
        /// </summary>
        private string BitFieldName(BitField field)
        {
            string name = field.Name;

            if (this.RemoveMsbLsb && (name.EndsWith("_MSB") || name.EndsWith("_LSB")))
            {
                name = name.Substring(0, name.Length - 4);
            }

            if (field.Width > 1)
            {
                name += "[" + (field.FieldIndex + field.Width - 1) + ":" + field.FieldIndex + "]";
            }

            return name;
        }

        private void OnDgvRegistersCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == this.Read.Index && this.dgvRegisters.Rows[e.RowIndex].Tag is Register register)
            {
                this.RegisterRead?.Invoke(this, new ReadEventArgs(register.Address));
            }
        }

        private void OnDgvRegistersCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.internalUpdate || e.RowIndex < 0 || e.ColumnIndex != this.Value.Index)
            {
                return;
            }

            DataGridViewRow row = this.dgvRegisters.Rows[e.RowIndex];

            if (row.Tag is Register register)
            {
                string text = Convert.ToString(row.Cells[e.ColumnIndex].Value).Trim();

                if (int.TryParse(text, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int data) && data <= 0xFF)
                {
                    this.RegisterWrite?.Invoke(this, new WriteEventArgs(register.Address, data));
                }

                // Reading back shows what the device kept, and restores the value after text
                // that is not a hex byte.
                this.RegisterRead?.Invoke(this, new ReadEventArgs(register.Address));
            }
        }
    }
}

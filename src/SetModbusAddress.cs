using System;
using System.Windows.Forms;

namespace Axiom_Host
{
    public partial class SetModbusAddress : Form
    {
        private readonly MODBUSMasterComms commsModule;

        //-----------------------------------------------------------------------
        public SetModbusAddress(MODBUSMasterComms comms)
        {
            commsModule = comms;

            InitializeComponent();

            //...start from the address the unit answers at now
            numModbusAddress.Value = commsModule.ModbusAddress;
        }
        //-----------------------------------------------------------------------
        private void butSet_Click(object sender, EventArgs e)
        {
            //...the comms module moves the unit and then follows it to the new address
            commsModule.SetModbusAddress((byte)numModbusAddress.Value);

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Edits connection, window and language settings in a modal dialog. Load copies the current
 * Parameters and the language list into the controls. OK validates the input, writes it back to
 * Parameters, switches the main language and saves. Cancel, or input that fails validation, leaves
 * Parameters unchanged.
 */
using System;
using System.Windows.Forms;

using FenteVel.Shared;
using FenteVel.Languages;

namespace FenteVel.Client
{
    public partial class FormSettings : Form
    {
        #region Declarations

        private Parameters parameters;
        public Parameters Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }

        #endregion


        public FormSettings(Parameters parameters)
        {
            InitializeComponent();
            Parameters = parameters;
        }


        private void FormSettings_Load(object sender, EventArgs e)
        {
            // The single preset lets the user pick an address and have its port filled in by
            // cboServerAddress_SelectedIndexChanged. Setting Text afterwards shows the saved
            // address whether or not it matches the preset.
            cboServerAddress.Items.Add(new ServerAddressSetting("gameserver.example", 9898));
            cboServerAddress.Text = Parameters.FenteVelServerAddress;
            txtServerPort.Text = Parameters.FenteVelServerPort.ToString();
            cbxAlwaysOnTop.Checked = Parameters.AlwaysOnTop;
            // Docking must be 0, 1 or 2 to match the three designer items: float, dock left and
            // dock right. Any other value makes SelectedIndex throw.
            cboDocking.SelectedIndex = Parameters.Docking;
            foreach (Language lang in LanguageHandler.Handler.Languages)
                cboLanguage.Items.Add(lang);
            // If the main language is not one of the listed objects, no language is selected.
            cboLanguage.SelectedItem = LanguageHandler.Handler.MainLanguage;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int port = 9898;
            // Both checks must pass. Otherwise DialogResult None keeps the dialog open so the user
            // can correct the field. Ports from 0 to 65535 are accepted.
            if (!Validators.IsEmpty(this, cboServerAddress) || !Validators.IsNumber(this, txtServerPort, 0, 65535, out port))
            {
                DialogResult = DialogResult.None;
                return;
            }
            // Zero stands for the default, so entering 0 saves 9898.
            if (port == 0)
                port = 9898;

            Parameters.FenteVelServerAddress = cboServerAddress.Text;
            Parameters.FenteVelServerPort = port;
            Parameters.AlwaysOnTop = cbxAlwaysOnTop.Checked;
            Parameters.Docking = cboDocking.SelectedIndex;
            LanguageHandler.Handler.MainLanguage = (cboLanguage.SelectedItem as Language);
            Parameters.CurrentLanguageName = LanguageHandler.Handler.MainLanguage.Code;
            Parameters.Save();
            // Set here, not on the button: Mono closes a dialog as soon as the button's result is
            // set, before this handler can refuse the input.
            DialogResult = DialogResult.OK;
        }

        private void cboServerAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            ServerAddressSetting serverAddressSetting;

            // Only preset entries carry a port. Text typed into the box yields no
            // ServerAddressSetting and leaves the port field as it is.
            serverAddressSetting = (cboServerAddress.SelectedItem as ServerAddressSetting);
            if (serverAddressSetting != null)
                txtServerPort.Text = serverAddressSetting.ServerPort.ToString();
        }
    }
}

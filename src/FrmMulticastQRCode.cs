using System;
using System.Drawing;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using ZXing;
using ZXing.QrCode;

namespace Veldatra
{
    /// <summary>
    /// Shows a QR code with the details another device needs to connect to this PC's multicast
    /// server as a stage display or a live screen: connection type, this PC's address and port,
    /// and the service password encrypted with the PIN the user types here (the device asks for
    /// the PIN to read it).
    /// </summary>
    public partial class FrmMulticastQRCode : Form
    {
        public FrmMulticastQRCode()
        {
            InitializeComponent();
        }

        private void FrmMulticastQRCode_Load(object sender, EventArgs e)
        {
            MulticastQRCode_Loadui();
            ShowQRCode();
        }

        private void MulticastQRCode_Loadui()
        {
            this.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_Heading);
            groupBoxMulticastOptions.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_groupBoxMulticastOptions);
            optionStageDisplay.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_optionStageDisplay);
            optionLiveShow.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_optionLiveShow);
            groupBoxInstructions.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_groupBoxInstructions);
            labelInstructions1.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions1);
            labelInstructions2a.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions2a);
            labelInstructions2b.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions2b);
            labelInstructions3.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions3);
            labelInstructions4.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions4);
            labelInstructions5.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions5);
            labelInstructions6.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions6);
            labelInstructions7.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions7);
            labelInstructions8.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_labelInstructions8);
            groupBoxQRCode.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_groupBoxQRCode);
            buttonClose.Text = CommonMethods.GetuiUserDefault(ControlId.FrmMulticastQRCode_buttonClose);
        }

        private void ConnectionDetails_Changed(object sender, EventArgs e)
        {
            ShowQRCode();
        }

        /// <summary>
        /// The PIN takes digits only.
        /// </summary>
        private void textBoxPIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        /// <summary>
        /// Draws the code for the chosen connection type; none until a type is chosen.
        /// </summary>
        private void ShowQRCode()
        {
            Image old = pictureBoxQRCode.Image;
            pictureBoxQRCode.Image = null;
            if (old != null)
            {
                old.Dispose();
            }
            if (!optionStageDisplay.Checked && !optionLiveShow.Checked)
            {
                return;
            }
            string text = ConnectString(optionLiveShow.Checked ? SocketCommandType.ToClient_LiveScreenConnectString : SocketCommandType.ToClient_StageDisplayConnectString,
                textBoxPIN.Text.Trim());
            pictureBoxQRCode.Image = MakeQRCode(text, pictureBoxQRCode.Width);
        }

        /// <summary>
        /// The connection details: "code;address;port;salt;password", code the connect-string
        /// command number, the password AES-encrypted with a key made from the PIN and the salt
        /// (both Base64; empty without a PIN or password).
        /// </summary>
        internal static string ConnectString(SocketCommandType InType, string InPIN)
        {
            string password = InType == SocketCommandType.ToClient_LiveScreenConnectString ? CommonValues.multicastLiveScreenPassword : CommonValues.multicastStageDisplayPassword;
            password = (password ?? "").Trim();
            string salt = "";
            string encrypted = "";
            if (InPIN != "" && password != "")
            {
                byte[] saltBytes = new byte[8];
                using (RandomNumberGenerator random = RandomNumberGenerator.Create())
                {
                    random.GetBytes(saltBytes);
                }
                salt = Convert.ToBase64String(saltBytes);
                encrypted = PinCipher(InPIN, saltBytes).EncryptStringToString(password);
            }
            System.Net.IPAddress address = CommonMethods.GetIP();
            return ((int)InType).ToString(CultureInfo.InvariantCulture) + ";" + (address == null ? "" : address.ToString()) + ";"
                + CommonValues.multicastPortNumber.ToString(CultureInfo.InvariantCulture) + ";" + salt + ";" + encrypted;
        }

        /// <summary>
        /// The AES key and IV made from a PIN and salt (PBKDF2), as the reading device makes them.
        /// </summary>
        internal static AESDataEncrypt PinCipher(string InPIN, byte[] InSalt)
        {
            AESDataEncrypt cipher = new AESDataEncrypt();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(InPIN), InSalt, 10000))
            {
                cipher.SetKeyIv(derive.GetBytes(32), derive.GetBytes(16));
            }
            return cipher;
        }

        internal static Bitmap MakeQRCode(string InText, int InSize)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = new QrCodeEncodingOptions
            {
                Width = Math.Max(InSize, 100),
                Height = Math.Max(InSize, 100),
                Margin = 1,
                CharacterSet = "UTF-8"
            };
            // a copy: Mono does not paint the barcode library's own bitmap in a picture box
            using (Bitmap code = writer.Write(InText))
            {
                return new Bitmap(code);
            }
        }
    }
}

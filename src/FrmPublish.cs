/*
 * Gathers a title, user, password and category in a dialog. On Publish it copies them into static
 * fields and closes, so the caller reads them once the dialog returns. MD5 turns text into a hex
 * digest.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace NorviNo
{
    public partial class FrmPublish : Form
    {
        /// <summary>
        /// The statics keep the last entries, so closing the dialog without Publish leaves them
        /// unchanged.
        /// </summary>
        public static string title = "";
        public static string user = "";
        public static string pass = "";
        public static string category = "";

        public FrmPublish()
        {
            InitializeComponent();
        }

        private void BtnPublish_Click(object sender, EventArgs e)
        {
            title = TxtTitle.Text;
            user = TxtUser.Text;
            pass = TxtPass.Text;
            category = TxtCategory.Text;
            Close();
        }

        //lowercase hex MD5 of the text, as the site keeps passwords
        public static string MD5(string text)
        {
            byte[] hash = System.Security.Cryptography.MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
            StringBuilder Sb = new StringBuilder();
            foreach (byte b in hash)
            {
                // "x2" gives two lowercase hex digits per byte, so the 16-byte hash yields 32
                // characters.
                Sb.Append(b.ToString("x2"));
            }
            return Sb.ToString();
        }
    }
}

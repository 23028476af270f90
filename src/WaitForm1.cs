using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace Entradas
{
    /// <summary>
    /// Wait form shown by every screen's SplashScreenManager while it loads or prints.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            Controls.Add(new Label { Text = "Aguarde...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 11.25F) });
        }
    }
}

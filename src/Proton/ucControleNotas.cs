/*
 * Shows a unit picker, period or note-number search tabs, and a read-only grid.
 */
namespace Entradas.Proton
{
    public partial class ucControleNotas : DevExpress.XtraEditors.XtraUserControl
    {
        public ucControleNotas()
        {
            InitializeComponent();
        }
    }
}

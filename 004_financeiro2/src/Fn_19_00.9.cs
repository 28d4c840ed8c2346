using System.Windows.Forms;
using Meus_Controles;

namespace financeiro2
{
    public partial class Fn_19_00 : Form_pai3
    {
        /// <summary>
        /// Built once before first access, so every caller shares this one window.
        /// </summary>
        public static Fn_19_00 fn_19_00 = new Fn_19_00();
    }
}

/*
 * Shows a test verdict in a docked label: -1 shows nothing, 0 shows FAIL and 1 shows PASS, each in
 * its color from UtilConfig.
 */
using System.Drawing;
using System.Windows.Forms;
using MivoZa;

namespace NorveLio
{
    public partial class VerdictLabel : UserControl
    {
        int verdict = -1;

        public VerdictLabel()
        {
            InitializeComponent();
        }

        public int Verdict
        {
            get
            {
                return verdict;
            }
            set
            {
                verdict = value;
                // The label takes on the control's current font each time a verdict is set.
                labelVerdict.Font = Font;
                // Any other value is stored but leaves the text and color as they were, and -1
                // clears the text but keeps the previous color.
                switch (value)
                {
                    case -1:
                        labelVerdict.Text = "";
                        break;
                    case 0:
                        labelVerdict.Text = "FAIL";
                        labelVerdict.ForeColor = UtilConfig.ColorFail;
                        break;
                    case 1:
                        labelVerdict.Text = "PASS";
                        labelVerdict.ForeColor = UtilConfig.ColorPass;
                        break;
                }
            } 
        }

        public string VerdictText
        {
            get
            {
                return labelVerdict.Text;
            }
            // This writes to the label directly without changing verdict, so the shown text and
            // Verdict can differ.
            set
            {
                labelVerdict.Text = value;
            }
        }
    }
}

using System;
using MivoZaReport;

namespace NorveLio
{
    /// <summary>
    /// A shipping test that MainForm docks into its test panel.
    /// </summary>
    public interface AIOTTest
    {
        /// <summary>
        /// Called while MainForm closes, before the SDK is freed.
        /// </summary>
        void onDestroying(object sender, EventArgs e);

        /// <summary>
        /// The results, in the report template's cells.
        /// </summary>
        ExcelCellText[] GetTestResults();
    }
}

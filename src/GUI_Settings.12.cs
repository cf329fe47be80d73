using System.Collections.Concurrent;
using System.Windows.Forms;

namespace _norvoNo
{
    public partial class GUI_Settings : Form
    {
        public struct MonitorQueueItem
        {
            public string Message { get; set; }
            public bool ClearFirst { get; set; }
        }

        public delegate void ThreeFloatHandler(float a, float b, float c);

        /// <summary>
        /// Returns true only when min &lt;= max; the out value is then max if maximum is set, else
        /// min. A max of 0 never triggers the prompt.
        /// </summary>
        private bool TryGetMinMaxValue(ToolStripTextBox min, ToolStripTextBox max, bool maximum, out float value, ref MenuItemHolder holder)
        {
            bool isValid = false;

            var minValue = _publicFunctions.CheckMenuTextBoxForNumFloat(min);
            var maxValue = _publicFunctions.CheckMenuTextBoxForNumFloat(max);
            if (minValue <= maxValue)
                isValid = true;
            else if (maxValue != 0)
            {
                // The user's reply becomes the holder's text box text, yet this call still returns
                // false.
                string test = _publicFunctions.CustomMessageBox(false, "ERROR", $"Min value {minValue} is greater than max value {maxValue}. Please enter a new min value: ", true, new[] { new Button { Text = "Update" } });
                // Closing the prompt leaves the holder text unchanged.
                if (test == "Closed")
                {
                    value = 0;
                    return false;
                }
                else
                    holder.menuItem.Text = test;
            }

            if (isValid)
            {
                // With min 2 and max 5, maximum true gives 5, false gives 2.
                value = maximum ? maxValue : minValue;
                return true;
            }
            value = 0;
            return false;
        }

        private struct MenuItemHolder
        {
            public ToolStripTextBox menuItem;
        }
    }
}

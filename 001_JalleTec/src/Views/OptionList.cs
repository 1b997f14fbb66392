using JalleTec.Language;
using JalleTec.Tools;
using System.Windows.Forms;

namespace JalleTec.Views
{
    /// <summary>
    /// The options of a programming value shown in a CheckedListBox: list item k is digit
    /// k/3 + 1, bit 1 &lt;&lt; (k % 3), as in ClerkFuncAllowed.
    /// </summary>
    static class OptionList
    {
        /// <summary>
        /// Mono's CheckedListBox keeps one check mark per equal item, so equal texts (such as
        /// empty lines of the language file) would share a mark; each text gets its own object.
        /// </summary>
        private class OptionText
        {
            public string Text;
            public override string ToString() => Text;
        }

        /// <summary>
        /// Adds one option per text from pos up to end and gives end, the next text position.
        /// </summary>
        public static int AddTexts(CheckedListBox list, int pos, int end)
        {
            while (pos < end)
            {
                list.Items.Add(new OptionText { Text = LangHandler.GetFieldString(pos++) });
            }
            return pos;
        }

        public static void Show(CheckedListBox list, EBCD data)
        {
            for (int k = 0; k < list.Items.Count; k++)
            {
                list.SetItemChecked(k, data.GetBitData(k / 3 + 1, 1 << (k % 3)));
            }
        }

        public static void Take(CheckedListBox list, EBCD data)
        {
            for (int k = 0; k < list.Items.Count; k++)
            {
                data.ChangeBitData(list.GetItemChecked(k), k / 3 + 1, 1 << (k % 3));
            }
        }
    }
}

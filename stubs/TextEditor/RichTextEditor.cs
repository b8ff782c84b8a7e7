// Stand-in for the rich text editor control that the Admin page uses for answers and questions
// (outside code that cannot be had): a Silverlight RichTextBox with the members Admin calls.
// It is compiled into the Silverlight client (004_Imtihan/Imtihan.csproj).
using System.Windows.Controls;
using System.Windows.Documents;

namespace TextEditor
{
    public class RichTextEditor : RichTextBox
    {
        /// <summary>Puts the text at the caret, in place of any selection.</summary>
        public void InsertString(string text)
        {
            Selection.Text = text;
        }

        /// <summary>Removes the selected text.</summary>
        public void RemoveSelection()
        {
            Selection.Text = string.Empty;
        }

        /// <summary>The whole text of the editor; the selection is kept.</summary>
        public EditorText QueryText()
        {
            TextPointer start = Selection.Start, end = Selection.End;
            SelectAll();
            var text = new EditorText(Selection.Text);
            Selection.Select(start, end);
            return text;
        }
    }

    public class EditorText
    {
        public EditorText(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }
    }
}

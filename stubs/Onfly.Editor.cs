// Stand-in for Onfly.Editor.Editor, a rich-text editor web control that no registry serves: a multi-line
// text box whose Text is the edited HTML.
using System.Web.UI.WebControls;

namespace Onfly.Editor
{
    public class Editor : TextBox
    {
        public Editor()
        {
            TextMode = TextBoxMode.MultiLine;
        }

        /// <summary>Where the editor's scripts and pictures lie; the stand-in needs none.</summary>
        public string BasePath { get; set; }
    }
}

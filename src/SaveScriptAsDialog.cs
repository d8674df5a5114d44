namespace BaldursGateHotkeyScriptGenerator
{
    /// <summary>
    /// The same name box as NewScriptDialog, under its own title.
    /// </summary>
    public partial class SaveScriptAsDialog : NewScriptDialog
    {
        public SaveScriptAsDialog()
        {
            InitializeComponent();
        }
    }
}

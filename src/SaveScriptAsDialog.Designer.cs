namespace BaldursGateHotkeyScriptGenerator
{
    partial class SaveScriptAsDialog
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SaveScriptAsDialog
            // 
            this.Name = "SaveScriptAsDialog";
            this.Text = "Save Script As";
            this.ResumeLayout(false);
        }
    }
}

namespace BaldursGateHotkeyScriptGenerator
{
    partial class HotkeyEditorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HotkeyEditorForm));
            this.button_compile = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveScriptAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_keyboard = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_scriptName = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rad_default_passive = new System.Windows.Forms.RadioButton();
            this.rad_default_ranged = new System.Windows.Forms.RadioButton();
            this.rad_default_attack = new System.Windows.Forms.RadioButton();
            this.rad_default_none = new System.Windows.Forms.RadioButton();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_compile
            // 
            this.button_compile.Location = new System.Drawing.Point(134, 237);
            this.button_compile.Name = "button_compile";
            this.button_compile.Size = new System.Drawing.Size(94, 23);
            this.button_compile.TabIndex = 0;
            this.button_compile.Text = "Compile Script";
            this.button_compile.UseVisualStyleBackColor = true;
            this.button_compile.Click += new System.EventHandler(this.button_generate_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(363, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newScriptToolStripMenuItem,
            this.loadScriptToolStripMenuItem,
            this.saveScriptToolStripMenuItem,
            this.saveScriptAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newScriptToolStripMenuItem
            // 
            this.newScriptToolStripMenuItem.Name = "newScriptToolStripMenuItem";
            this.newScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newScriptToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.newScriptToolStripMenuItem.Text = "New Script";
            this.newScriptToolStripMenuItem.Click += new System.EventHandler(this.newScriptToolStripMenuItem_Click);
            // 
            // loadScriptToolStripMenuItem
            // 
            this.loadScriptToolStripMenuItem.Name = "loadScriptToolStripMenuItem";
            this.loadScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadScriptToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.loadScriptToolStripMenuItem.Text = "Open Script..";
            this.loadScriptToolStripMenuItem.Click += new System.EventHandler(this.loadScriptToolStripMenuItem_Click);
            // 
            // saveScriptToolStripMenuItem
            // 
            this.saveScriptToolStripMenuItem.Name = "saveScriptToolStripMenuItem";
            this.saveScriptToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveScriptToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.saveScriptToolStripMenuItem.Text = "Save Script";
            this.saveScriptToolStripMenuItem.Click += new System.EventHandler(this.saveScriptToolStripMenuItem_Click);
            // 
            // saveScriptAsToolStripMenuItem
            // 
            this.saveScriptAsToolStripMenuItem.Name = "saveScriptAsToolStripMenuItem";
            this.saveScriptAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.saveScriptAsToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.saveScriptAsToolStripMenuItem.Text = "Save Script As..";
            this.saveScriptAsToolStripMenuItem.Click += new System.EventHandler(this.saveScriptAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // panel_keyboard
            // 
            this.panel_keyboard.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel_keyboard.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_keyboard.Location = new System.Drawing.Point(10, 58);
            this.panel_keyboard.Name = "panel_keyboard";
            this.panel_keyboard.Size = new System.Drawing.Size(341, 117);
            this.panel_keyboard.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Script Name:";
            // 
            // textBox_scriptName
            // 
            this.textBox_scriptName.BackColor = System.Drawing.SystemColors.Control;
            this.textBox_scriptName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.textBox_scriptName.Enabled = false;
            this.textBox_scriptName.Location = new System.Drawing.Point(87, 32);
            this.textBox_scriptName.MaxLength = 1000;
            this.textBox_scriptName.Name = "textBox_scriptName";
            this.textBox_scriptName.ReadOnly = true;
            this.textBox_scriptName.Size = new System.Drawing.Size(75, 20);
            this.textBox_scriptName.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rad_default_passive);
            this.groupBox1.Controls.Add(this.rad_default_ranged);
            this.groupBox1.Controls.Add(this.rad_default_attack);
            this.groupBox1.Controls.Add(this.rad_default_none);
            this.groupBox1.Location = new System.Drawing.Point(10, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(341, 50);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Default AI Script";
            // 
            // rad_default_passive
            // 
            this.rad_default_passive.AutoSize = true;
            this.rad_default_passive.Location = new System.Drawing.Point(252, 19);
            this.rad_default_passive.Name = "rad_default_passive";
            this.rad_default_passive.Size = new System.Drawing.Size(62, 17);
            this.rad_default_passive.TabIndex = 3;
            this.rad_default_passive.Text = "Passive";
            this.rad_default_passive.UseVisualStyleBackColor = true;
            this.rad_default_passive.CheckedChanged += new System.EventHandler(this.rad_default_passive_CheckedChanged);
            // 
            // rad_default_ranged
            // 
            this.rad_default_ranged.AutoSize = true;
            this.rad_default_ranged.Location = new System.Drawing.Point(172, 18);
            this.rad_default_ranged.Name = "rad_default_ranged";
            this.rad_default_ranged.Size = new System.Drawing.Size(63, 17);
            this.rad_default_ranged.TabIndex = 2;
            this.rad_default_ranged.Text = "Ranged";
            this.rad_default_ranged.UseVisualStyleBackColor = true;
            this.rad_default_ranged.CheckedChanged += new System.EventHandler(this.rad_default_ranged_CheckedChanged);
            // 
            // rad_default_attack
            // 
            this.rad_default_attack.AutoSize = true;
            this.rad_default_attack.Location = new System.Drawing.Point(96, 19);
            this.rad_default_attack.Name = "rad_default_attack";
            this.rad_default_attack.Size = new System.Drawing.Size(56, 17);
            this.rad_default_attack.TabIndex = 1;
            this.rad_default_attack.Text = "Attack";
            this.rad_default_attack.UseVisualStyleBackColor = true;
            this.rad_default_attack.CheckedChanged += new System.EventHandler(this.rad_default_attack_CheckedChanged);
            // 
            // rad_default_none
            // 
            this.rad_default_none.AutoSize = true;
            this.rad_default_none.Checked = true;
            this.rad_default_none.Location = new System.Drawing.Point(26, 19);
            this.rad_default_none.Name = "rad_default_none";
            this.rad_default_none.Size = new System.Drawing.Size(51, 17);
            this.rad_default_none.TabIndex = 0;
            this.rad_default_none.TabStop = true;
            this.rad_default_none.Text = "None";
            this.rad_default_none.UseVisualStyleBackColor = true;
            this.rad_default_none.CheckedChanged += new System.EventHandler(this.rad_default_none_CheckedChanged);
            // 
            // HotkeyEditorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(363, 267);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox_scriptName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel_keyboard);
            this.Controls.Add(this.button_compile);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "HotkeyEditorForm";
            this.Text = "Baldur's Gate Hotkey Script Generator v1.00";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_compile;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Panel panel_keyboard;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_scriptName;
        private System.Windows.Forms.ToolStripMenuItem saveScriptAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rad_default_passive;
        private System.Windows.Forms.RadioButton rad_default_ranged;
        private System.Windows.Forms.RadioButton rad_default_attack;
        private System.Windows.Forms.RadioButton rad_default_none;
    }
}

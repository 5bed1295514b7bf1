/*
 * Builds a test fixture around the toolset main form: the constructor makes a unique temporary
 * folder for module and campaign repositories, attaches an area viewer, loads plug-ins from the
 * assembly holding CreatureBlueprint, shows the form and starts a timer. Open or OpenCreature
 * stores the visible dialog in Dialog, and Control, Click, Select and Type work only on that
 * stored dialog. The timer handler answers message boxes from Answers and logs their text in
 * Messages. Dispose stops it before closing forms and deleting the folder.
 */
namespace Legends_AI_Plugin.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;

    using NWN2Toolset;
    using NWN2Toolset.NWN2.Data;
    using NWN2Toolset.NWN2.Data.Blueprints;
    using NWN2Toolset.NWN2.Data.Campaign;
    using NWN2Toolset.NWN2.Data.Instances;
    using NWN2Toolset.NWN2.Data.Templates;
    using NWN2Toolset.NWN2.Views;

    using OEIShared.IO;
    using OEIShared.Utils;

    /// <summary>
    /// The stand-in toolset with the plug-in started, a module and a campaign in a new folder, a
    /// creature blueprint "Guard Captain" and a waypoint. Answers each message box with the next
    /// queued button (the first button when none is queued) and records its text.
    /// </summary>
    internal sealed class Toolset : IDisposable
    {
        public readonly NWN2ToolsetMainForm App = new NWN2ToolsetMainForm();
        public readonly NWN2CreatureBlueprint Creature = new NWN2CreatureBlueprint { FirstName = new LocalizedString("\"Guard\""), LastName = new LocalizedString("Captain") };
        public readonly NWN2WaypointInstance Waypoint = new NWN2WaypointInstance();
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each instance gets a fresh
        /// folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "legai_" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        public CreatureBlueprint Dialog;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread only while a message loop runs, such as
        /// inside a modal message box.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 10 };

        public Toolset()
        {
            Directory.CreateDirectory(Path.Combine(this.Folder, "module"));
            Directory.CreateDirectory(Path.Combine(this.Folder, "campaign"));
            this.App.Module = new NWN2GameModule { Repository = new ResourceRepository(Path.Combine(this.Folder, "module")) };
            NWN2CampaignManager.Instance.ActiveCampaign = new NWN2Campaign { Repository = new ResourceRepository(Path.Combine(this.Folder, "campaign")) };
            this.App.AreaContents.AreaViewer = new NWN2AreaViewer { Area = new NWN2GameArea() };
            this.App.LoadPlugins(typeof(CreatureBlueprint).Assembly);
            this.App.Show();
            this.timer.Tick += this.AnswerMessageBoxes;
            this.timer.Start();
        }

        /// <summary>
        /// Adds a new entry without checking for the same name; a duplicate would make Get throw.
        /// </summary>
        public static void Set(List<Variable> variables, string name, object value)
        {
            // Int and float keep their own types; any other value, a double or null included,
            // becomes String, with ValueString null for non-strings and the numeric fields 0.
            Variable variable = new Variable { Name = name, VariableType = value is int ? VariableType.Int : value is float ? VariableType.Float : VariableType.String };
            variable.ValueInt = value is int ? (int)value : 0;
            variable.ValueFloat = value is float ? (float)value : 0;
            variable.ValueString = value as string;
            variables.Add(variable);
        }

        /// <summary>
        /// The variable's type and value, as "Int 3", or null where none of that name is stored.
        /// </summary>
        public static string Get(List<Variable> variables, string name)
        {
            // SingleOrDefault gives null for an absent name and throws when two entries share it.
            Variable v = variables.SingleOrDefault(variable => variable.Name == name);
            // The invariant culture makes Set(v, "X", 1.5f) read back as "Float 1.5" in any
            // locale.
            return v == null ? null : v.VariableType + " " + (v.VariableType == VariableType.Int ? v.ValueInt.ToString(CultureInfo.InvariantCulture) : v.VariableType == VariableType.Float ? v.ValueFloat.ToString(CultureInfo.InvariantCulture) : v.ValueString);
        }

        public void StoreTwoProfiles()
        {
            Set(this.Creature.Variables, "LEG_AI_Profile", 2);
            Set(this.Creature.Variables, "LEG_AI_ProfileName_1", "Default");
            Set(this.Creature.Variables, "LEG_AI_ProfileName_2", "Night");
        }

        public CreatureBlueprint OpenCreature()
        {
            this.App.BlueprintView.Selection.Add(this.Creature);
            return this.Open("Creature Blueprint");
        }

        /// <summary>
        /// Clicks the Plugins menu entry and keeps the dialog it opened, null where it closed.
        /// </summary>
        public CreatureBlueprint Open(string entry)
        {
            // Takes the first entry under the first top-level menu; Single below throws unless
            // exactly one sub-item has the text.
            ToolStripMenuItem plugin = (ToolStripMenuItem)((ToolStripMenuItem)this.App.MainMenuStrip.Items[0]).DropDownItems[0];
            plugin.DropDownItems.Cast<ToolStripItem>().Single(item => item.Text == entry).PerformClick();
            // A dialog that closed during the click gives null; two visible ones throw.
            this.Dialog = Application.OpenForms.OfType<CreatureBlueprint>().SingleOrDefault(form => form.Visible);
            return this.Dialog;
        }

        public T Control<T>(string name)
            where T : Control
        {
            // Searches nested children too and throws unless exactly one control has the name.
            return (T)this.Dialog.Controls.Find(name, true).Single();
        }

        public void Click(string button)
        {
            this.Control<Button>(button).PerformClick();
        }

        public void Select(string comboBox, string text)
        {
            ComboBox box = this.Control<ComboBox>(comboBox);
            // FindStringExact gives -1 for a missing text, which clears the selection instead of
            // failing.
            box.SelectedIndex = box.FindStringExact(text);
        }

        /// <summary>
        /// Types into the edit part of a combo box, replacing its text, as keystrokes do.
        /// </summary>
        public void Type(string comboBox, string text)
        {
            // The edit box is a private field read by reflection, so each character goes through
            // the same handling as typing.
            TextBox edit = (TextBox)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Control<ComboBox>(comboBox));
            // Selecting everything first makes the first character replace the old text.
            edit.SelectAll();
            MethodInfo wndProc = typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char c in text)
            {
                wndProc.Invoke(edit, new object[] { Message.Create(edit.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
            }
        }

        public void Dispose()
        {
            // Disposing the timer first stops message boxes being answered during teardown.
            this.timer.Dispose();
            // ToList copies the list, since disposing a form removes it from OpenForms mid-loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }

            Directory.Delete(this.Folder, true);
        }

        private void AnswerMessageBoxes(object sender, EventArgs e)
        {
            // Snapshot taken because clicking closes the box and changes OpenForms.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm" && form.Visible).ToList())
            {
                this.Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                // An empty queue gives null, which picks the first button; a queued text matching
                // no button makes First throw.
                string answer = this.Answers.Count > 0 ? this.Answers.Dequeue() : null;
                box.Controls.OfType<Button>().First(button => answer == null || button.Text == answer).PerformClick();
            }
        }
    }
}

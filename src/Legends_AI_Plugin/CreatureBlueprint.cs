namespace Legends_AI_Plugin
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using leg_common;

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
    /// <c>CreatureBlueprint</c> Class
    /// </summary>
    public partial class CreatureBlueprint : Form
    {
        #region Fields

        // DataGridView Columns to use as variables to store in the creature-all settings.

        /// <summary>
        /// Waypoint String
        /// </summary>
        private string sWaypoint = string.Empty;

        /// <summary>
        /// Spawn Condition String
        /// </summary>
        private string sSpawn = string.Empty;

        /// <summary>
        /// Combat Behavior String
        /// </summary>
        private string sCombat = string.Empty;

        /// <summary>
        /// Mob Type String
        /// </summary>
        private string sMobType = string.Empty;

        /// <summary>
        /// Mill Range String
        /// </summary>
        private string sMillRange = string.Empty;

        /// <summary>
        /// Patrol Style String
        /// </summary>
        private string sPatrolStyle = string.Empty;

        /// <summary>
        /// Sleep Chance String
        /// </summary>
        private string sSleepChance = string.Empty;

        /// <summary>
        /// Day/Night Status String
        /// </summary>
        private string sDayNight = string.Empty;

        /// <summary>
        /// Result Set 1 integer
        /// </summary>
        private int iResultSet1 = 0;

        /// <summary>
        /// Result Set 2 integer
        /// </summary>
        private int iResultSet2 = 0;

        /// <summary>
        /// Result Set 1 String
        /// </summary>
        private string sResultSet1 = string.Empty;

        /// <summary>
        /// Result Set 2 String
        /// </summary>
        private string sResultSet2 = string.Empty;

        /// <summary>
        /// NPC Task Frequency Integer
        /// </summary>
        private int iTaskFreq = 0;

        /// <summary>
        /// NPC Task Frequency String
        /// </summary>
        private string sNPCTaskFreq = string.Empty;

        /// <summary>
        /// NPC Task Range String
        /// </summary>
        private string sTaskRange = string.Empty;

        /// <summary>
        /// Bartender String
        /// </summary>
        private string sBartender = string.Empty;

        /// <summary>
        /// Unequip String
        /// </summary>
        private string sUnEquip = string.Empty;

        /// <summary>
        /// No Plot String
        /// </summary>
        private string sNoPlot = string.Empty;

        /// <summary>
        /// Interior Chase String
        /// </summary>
        private string sIntChase = string.Empty;

        /// <summary>
        /// Exterior Chase String
        /// </summary>
        private string sExtChase = string.Empty;

        /// <summary>
        /// Number of Profiles Integer
        /// </summary>
        private int iProfiles = 0;

        /// <summary>
        /// Current Profile String
        /// </summary>
        private string sCurrentProfile = string.Empty;

        /// <summary>
        /// True while a prompt answered No puts the previous profile back in the profile box.
        /// </summary>
        private bool bRestoringProfile;

        // Creature Blueprint
        /// <summary>
        /// Master Config
        /// </summary>
        private MasterConfig myMasterConfig = new MasterConfig();

        /// <summary>
        /// AI Config
        /// </summary>
        private AIConfig myConfig = new AIConfig();

        /// <summary>
        /// Creature Blueprint
        /// </summary>
        private NWN2CreatureBlueprint myCreatureBlueprint = new NWN2CreatureBlueprint();

        /// <summary>
        /// Waypoint Instance
        /// </summary>
        private NWN2WaypointInstance WPInstance = new NWN2WaypointInstance();

        /// <summary>
        /// Waypoint Boolean
        /// </summary>
        private bool myWaypoint;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CreatureBlueprint"/> class.
        /// </summary>
        public CreatureBlueprint()
        {
            // This constructor leaves myWaypoint false, so the dialog edits the creature blueprint
            // selected in the blueprint view.
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CreatureBlueprint"/> class.
        /// </summary>
        /// <param name="bWaypoint">
        /// The b waypoint.
        /// </param>
        public CreatureBlueprint(bool bWaypoint)
        {
            // True makes the dialog edit the spawn waypoint selected in the area viewer instead of
            // a creature blueprint.
            this.InitializeComponent();
            this.myWaypoint = bWaypoint;
        }

        /// <summary>
        /// Bits the changed variable.
        /// </summary>
        /// <param name="iResult">The i result.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bitCheckedChanged(ref int iResult, object sender, EventArgs e)
        {
            // The handlers pass the specific checkbox rather than the event sender. Its Tag holds
            // its bit weight as a decimal string, so Tag must be set on every activity box.
            CheckBox thisCheckBox = (CheckBox)sender;
            // Convert.ToInt32 turns a null Tag into 0. A weight of 0 changes no bits here.
            int iWeight = System.Convert.ToInt32(thisCheckBox.Tag);
            if (thisCheckBox.Checked)
            {
                // Checking sets the box's bit and unchecking clears only that bit, so the other
                // boxes are untouched. Example: 5 (weights 1 and 4) with weight 2 checked gives 7.
                // Then unchecking weight 4 gives 3.
                iResult = iResult | iWeight;
            }
            else
            {
                // iResult is passed by ref, so the field named by the caller (iResultSet1 or
                // iResultSet2) is updated directly.
                iResult = iResult & ~iWeight;
            }
        }

        /// <summary>
        /// Bits the set check box.
        /// </summary>
        /// <param name="iValue">The i value.</param>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bitSetCheckBox(int iValue, object sender, EventArgs e)
        {
            CheckBox thisCheckBox = (CheckBox)sender;
            int iWeight = System.Convert.ToInt32(thisCheckBox.Tag);
            // A box is checked only when all bits of its weight are present. With the single-bit
            // Tags used here that means its one bit. Example: a value of 4098 (4096 + 2) checks
            // the boxes tagged 4096 and 2 and unchecks the box tagged 4.
            if ((iValue & iWeight) == iWeight)
            {
                // Changing Checked raises the box's CheckedChanged handler. That handler sets or
                // clears the same bit that was just tested, so the set value is left unchanged,
                // but the save flag becomes "* Save".
                thisCheckBox.Checked = true;
            }
            else
            {
                thisCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Bits the sets.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void bitSets(EventArgs e)
        {
            // Set 1 drives boxes 1 to 31, whose Tags run from 1 up to 1073741824 (2^30). Set 2
            // drives boxes B1 to B13. Both sets reuse the same weights (box 13 and box B13 are
            // both 4096) but live in separate integers.
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies1, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies2, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies3, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies4, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies5, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies6, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies7, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies8, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies9, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies10, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies11, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies12, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies13, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies14, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies15, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies16, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies17, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies18, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies19, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies20, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies21, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies22, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies23, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies24, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies25, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies26, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies27, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies28, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies29, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies30, e);
            this.bitSetCheckBox(this.iResultSet1, this.checkBoxActivies31, e);
            // Set 2 boxes B1 to B13 carry weights 1 to 4096, so set 2 ranges from 0 to 8191.
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB1, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB2, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB3, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB4, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB5, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB6, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB7, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB8, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB9, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB10, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB11, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB12, e);
            this.bitSetCheckBox(this.iResultSet2, this.checkBoxActiviesB13, e);
        }

        #region Button Code

        /// <summary>
        /// Handles the Click event of the buttonCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Hide and close the pane.
            this.Hide();
            // Nothing is written here. Profiles saved with the Save button exist only in the
            // hidden grid until Finish is pressed.
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the buttonFinish control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonFinish_Click(object sender, EventArgs e)
        {
            // The Finish path warns about unsaved edits but does not save them. Only rows already
            // in the grid are written.
            if (this.buttonSaveProfile.Text == "* Save")
            {
                DialogResult Choice = MessageBox.Show("Current Profile has not been saved.  Are you sure you wish to finish?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Choice == DialogResult.No)
                {
                    return;
                }
            }

            // Creature mode writes blueprint variables under scope "NPC". Waypoint mode writes the
            // same names on the selected spawn waypoint under scope "WP".
            if (!this.myWaypoint)
            {
                // Whether LEG_AI_Profile exists shows which layout was stored: numbered profiles
                // (_1, _2, …) or one unsuffixed set. Rewriting below always uses the numbered
                // layout, so the unsuffixed set is converted the first time Finish is pressed.
                if (BlueprintVars.GetBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_Profile", "Integer", "NPC") != string.Empty)
                {
                    // this.iProfiles is the count read when the dialog opened, and the loop is
                    // inclusive. Example: 3 stored profiles, one deleted in the dialog: _0 to _3
                    // are removed, then only _1 and _2 are written, so no stale _3 remains.
                    for (int i = 0; i <= this.iProfiles; i++)
                    {
                        string sProfile = "_" + i.ToString();

                        // Remove Old Profiles, starting with 0!
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_SpawnCondition" + sProfile, "Integer", "NPC");
                        // Each variable is removed with the same type name ("Integer", "Float",
                        // "String") it is read and written with. Changing the type of one variable
                        // means changing it in the read, remove and write calls together.
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_CombatBehavior" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_MobType" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_WalkRoute" + sProfile, "String", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_MillRange" + sProfile, "Float", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_PatrolType" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_SleepChance" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_DayNight" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_BehaviorSet1" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_BehaviorSet2" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_NPCTaskFrequency" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_TaskRange" + sProfile, "Float", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_Bartender" + sProfile, "String", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_UnEquip" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_NoPlot" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_InteriorRunRange" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_ExteriorRunRange" + sProfile, "Integer", "NPC");
                        BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_ProfileName" + sProfile, "String", "NPC");

                    }
                }
                else
                {
                    // Remove Old Profiles, starting with 0!
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_SpawnCondition", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_CombatBehavior", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_MobType", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_WalkRoute", "String", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_MillRange", "Float", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_PatrolType", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_SleepChance", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_DayNight", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_BehaviorSet1", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_BehaviorSet2", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_NPCTaskFrequency", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_TaskRange", "Float", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_Bartender", "String", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_UnEquip", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_NoPlot", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_InteriorRunRange", "Integer", "NPC");
                    BlueprintVars.RemoveBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_ExteriorRunRange", "Integer", "NPC");
                }

                // The count comes from the hidden grid, which is the only store of profile edits
                // made in this dialog.
                int iProfiles = this.dataGridViewProfiles.Rows.Count;

                // Set the variables.
                BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_Profile", "Integer", iProfiles.ToString(), "NPC");
                // Profile numbers are 1-based and grid rows 0-based: row j is written as suffix
                // _(j+1). Example: 3 rows give LEG_AI_Profile "3" and suffixes _1, _2 and _3.
                for (int i = 1; i <= iProfiles; i++)
                {

                    // Start at Zero because of Data Column 1 is.
                    int j = i - 1;
                    string sProfile = "_" + i.ToString();
                    // Cell indexes follow the designer's column order: 0 ID, 1 ProfileName, 2
                    // SpawnCondition through 18 ExteriorRunRange. Reordering the columns shifts
                    // every index used here, in Save and in LoadPane.
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_ProfileName" + sProfile, "String", this.dataGridViewProfiles.Rows[j].Cells[1].Value.ToString(), "NPC");
                    // Every cell is read with Value.ToString(), so every row must be added with
                    // all 19 values. The rows added in this file always pass strings, empty ones
                    // included.
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_SpawnCondition" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[2].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_CombatBehavior" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[3].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_MobType" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[4].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_WalkRoute" + sProfile, "String", this.dataGridViewProfiles.Rows[j].Cells[5].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_MillRange" + sProfile, "Float", this.dataGridViewProfiles.Rows[j].Cells[6].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_PatrolType" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[7].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_SleepChance" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[8].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_DayNight" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[9].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_BehaviorSet1" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[10].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_BehaviorSet2" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[11].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_NPCTaskFrequency" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[12].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_TaskRange" + sProfile, "Float", this.dataGridViewProfiles.Rows[j].Cells[13].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_Bartender" + sProfile, "String", this.dataGridViewProfiles.Rows[j].Cells[14].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_UnEquip" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[15].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_NoPlot" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[16].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_InteriorRunRange" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[17].Value.ToString(), "NPC");
                    BlueprintVars.UpdateBluePrintVariable(this.myCreatureBlueprint, "LEG_AI_ExteriorRunRange" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[18].Value.ToString(), "NPC");

                }

                // Send to Creature Blueprint Script Manager.
                Scripts.UpdateCreatureScripts(this.myCreatureBlueprint);
            }
            else
            {
                // Same two layouts as the blueprint path, checked on the waypoint instance.
                if (InstanceVars.GetInstanceVariable(this.WPInstance, "LEG_AI_Profile", "Integer", "WP") != string.Empty)
                {
                    for (int i = 0; i <= this.iProfiles; i++)
                    {
                        string sProfile = "_" + i.ToString();

                        // Remove Old Profiles, starting with 0!
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_SpawnCondition" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_CombatBehavior" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_MobType" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_WalkRoute" + sProfile, "String", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_MillRange" + sProfile, "Float", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_PatrolType" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_SleepChance" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_DayNight" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_BehaviorSet1" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_BehaviorSet2" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_NPCTaskFrequency" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_TaskRange" + sProfile, "Float", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_Bartender" + sProfile, "String", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_UnEquip" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_NoPlot" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_InteriorRunRange" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_ExteriorRunRange" + sProfile, "Integer", "WP");
                        InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_ProfileName" + sProfile, "String", "WP");

                    }
                }
                else
                {
                    // Remove Old Profiles, starting with 0!
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_SpawnCondition", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_CombatBehavior", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_MobType", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_WalkRoute", "String", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_MillRange", "Float", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_PatrolType", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_SleepChance", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_DayNight", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_BehaviorSet1", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_BehaviorSet2", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_NPCTaskFrequency", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_TaskRange", "Float", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_Bartender", "String", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_UnEquip", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_NoPlot", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_InteriorRunRange", "Integer", "WP");
                    InstanceVars.RemoveInstanceVariable(this.WPInstance, "LEG_AI_ExteriorRunRange", "Integer", "WP");
                }

                // As above, the grid row count becomes the stored profile count and rows are
                // written as _1 to _N.
                int iProfiles = this.dataGridViewProfiles.Rows.Count;

                // Set the variables.
                InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_Profile", "Integer", iProfiles.ToString(), "WP");
                for (int i = 1; i <= iProfiles; i++)
                {
                    // Start at Zero because of Data Column 1 is.
                    int j = i - 1;
                    string sProfile = "_" + i.ToString();
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_ProfileName" + sProfile, "String", this.dataGridViewProfiles.Rows[j].Cells[1].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_SpawnCondition" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[2].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_CombatBehavior" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[3].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_MobType" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[4].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_WalkRoute" + sProfile, "String", this.dataGridViewProfiles.Rows[j].Cells[5].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_MillRange" + sProfile, "Float", this.dataGridViewProfiles.Rows[j].Cells[6].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_PatrolType" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[7].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_SleepChance" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[8].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_DayNight" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[9].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_BehaviorSet1" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[10].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_BehaviorSet2" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[11].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_NPCTaskFrequency" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[12].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_TaskRange" + sProfile, "Float", this.dataGridViewProfiles.Rows[j].Cells[13].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_Bartender" + sProfile, "String", this.dataGridViewProfiles.Rows[j].Cells[14].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_UnEquip" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[15].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_NoPlot" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[16].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_InteriorRunRange" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[17].Value.ToString(), "WP");
                    InstanceVars.UpdateInstanceVariable(this.WPInstance, "LEG_AI_ExteriorRunRange" + sProfile, "Integer", this.dataGridViewProfiles.Rows[j].Cells[18].Value.ToString(), "WP");

                }
            }

            // Hide and close the pane.
            this.Hide();
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the buttonDeleteProfile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonDeleteProfile_Click(object sender, EventArgs e)
        {
            // Index 0 is always the Default profile. Row 0 holds it and Finish writes it as
            // profile _1.
            if (this.comboBoxProfile.SelectedIndex == 0)
            {
                MessageBox.Show("You cannot delete the Default profile.", "No Delete", MessageBoxButtons.OK);
                return;
            }

            DialogResult choice = MessageBox.Show("Are you sure you wish to delete the current profile?", "Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (choice == DialogResult.No)
            {
                return;
            }

            // The combo list and the grid rows stay parallel: combo index k is grid row k. The row
            // is fetched before the item is removed because removing the selected item moves the
            // selection. A new name that was never saved has no item and no row, so it is only
            // dropped for the Default profile.
            if (this.comboBoxProfile.SelectedIndex != -1)
            {
                DataGridViewRow toDelete = this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex];
                this.dataGridViewProfiles.Rows.Remove(toDelete);
                this.comboBoxProfile.Items.RemoveAt(this.comboBoxProfile.SelectedIndex);
            }

            // Selecting index 0 raises SelectedIndexChanged, which clears the pane and loads row
            // 0.
            this.comboBoxProfile.SelectedIndex = 0;
            // Loads profile 1, which is grid row 0, the Default profile.
            this.LoadPane(1, e);
        }

        /// <summary>
        /// Handles the Click event of the buttonSaveProfile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void buttonSaveProfile_Click(object sender, EventArgs e)
        {
            // If the profile name is empty, warn
            if (this.comboBoxProfile.Text == string.Empty)
            {
                // The name is required because it becomes the new list entry and cell 1 of the
                // grid row.
                MessageBox.Show("You must select or enter a new profile name in the Drop Down box.", "Missing Profile Name", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // A clean profile is not written again, which also skips regenerating the patrol
            // scripts.
            if (this.buttonSaveProfile.Text != "* Save")
            {
                return;
            }

            // The count is taken before any row is added. A new row gets ID iProfiles+1 and list
            // index iProfiles. Example: with 2 profiles the new row has ID 3 and index 2.
            int iProfiles = this.dataGridViewProfiles.Rows.Count;
            this.sSpawn = this.comboBoxSpawnIn.Text;
            this.sCombat = this.comboBoxCombat.Text;
            this.sMobType = this.comboBoxRoam.Text;
            this.sPatrolStyle = this.comboBoxPatrolStyle.Text;
            this.sWaypoint = this.textBoxWaypointRoute.Text;
            this.sMillRange = this.textBoxRoamRange.Text;
            this.sSleepChance = this.textBoxSleepChance.Text.Trim();
            // The task frequency is stored as the list index, not the text. This list is unsorted,
            // so 0 is "Do Not Change" through 6 "Twelve Times a Day". With nothing selected this
            // stores "-1".
            this.sNPCTaskFreq = this.comboBoxNPCTaskFreq.SelectedIndex.ToString();
            this.sTaskRange = this.textBoxRandomTaskRange.Text.Trim();
            this.sBartender = this.textBoxBartenderTag.Text.Trim();
            this.sIntChase = this.textBoxIntChaseRange.Text.Trim();
            this.sExtChase = this.textBoxExtChaseRange.Text.Trim();

            // Only Store the Activity Sets if the groupbox is enabled, otherwise clear them.
            if (this.groupBoxNPCActivities.Enabled == true)
            {
                // The activities group is enabled only while the roam behaviour is "Random NPC
                // Activities". Any other mob type saves both sets as empty.
                this.sResultSet1 = this.iResultSet1.ToString();
                this.sResultSet2 = this.iResultSet2.ToString();
            }
            else
            {
                this.sResultSet1 = string.Empty;
                this.sResultSet2 = string.Empty;
            }

            // The mapping goes by text, not SelectedIndex, because the combo lists are Sorted.
            // Example: "Dead" is list index 0 but code 3. These codes must stay in step with the
            // reverse switch in SetPane and the designer item text.
            switch (this.sSpawn)
            {
                case "Stealthy":
                    this.sSpawn = "1";
                    break;
                case "Prone":
                    this.sSpawn = "2";
                    break;
                case "Dead":
                    this.sSpawn = "3";
                    break;
                case "Sleep at Night":
                    this.sSpawn = "4";
                    break;
                case "Sleep Constantly":
                    this.sSpawn = "5";
                    break;
                // An unlisted or blank choice stores an empty string, which SetPane leaves blank
                // on reload.
                default:
                    this.sSpawn = string.Empty;
                    break;
            }

            // Combat codes: Ranged 1, Defensive 2, Ambusher 3, Cowardly 4, Magic 5, Offensive 6.
            // In the sorted list Ambusher sits at index 0.
            switch (this.sCombat)
            {
                case "Ranged":
                    this.sCombat = "1";
                    break;
                case "Defensive":
                    this.sCombat = "2";
                    break;
                case "Ambusher":
                    this.sCombat = "3";
                    break;
                case "Cowardly":
                    this.sCombat = "4";
                    break;
                case "Magic":
                    this.sCombat = "5";
                    break;
                case "Offensive":
                    this.sCombat = "6";
                    break;
                default:
                    this.sCombat = string.Empty;
                    break;
            }

            // Mob codes run from 1 (Immobile) to 7 (Random NPC Activities). In the sorted list
            // Barmaid, code 6, sits at index 0.
            switch (this.sMobType)
            {
                case "Immobile":
                    this.sMobType = "1";
                    break;
                case "Mobile without Stops":
                    this.sMobType = "2";
                    break;
                case "Mobile with Stops":
                    this.sMobType = "3";
                    break;
                case "Guard":
                    this.sMobType = "4";
                    break;
                case "Bartender":
                    this.sMobType = "5";
                    break;
                case "Barmaid":
                    this.sMobType = "6";
                    break;
                case "Random NPC Activities":
                    this.sMobType = "7";
                    break;
                default:
                    this.sMobType = string.Empty;
                    break;
            }

            // Only the circular loop gets a code. "Straight Line Back and Forth" and a blank
            // choice both store empty, and SetPane tells them apart by whether a route is set.
            if (this.sPatrolStyle == "Circular Patrol Loop")
            {
                this.sPatrolStyle = "1";
            }
            else
            {
                this.sPatrolStyle = string.Empty;
            }

            // Flags are stored as "1" or empty, never "0". SetPane treats any value other than "1"
            // as unchecked.
            if (this.checkBoxDayNight.Checked == true)
            {
                this.sDayNight = "1";
            }
            else
            {
                this.sDayNight = string.Empty;
            }

            if (this.checkBoxUnEquip.Checked == true)
            {
                this.sUnEquip = "1";
            }
            else
            {
                this.sUnEquip = string.Empty;
            }

            if (this.checkBoxNoPlot.Checked == true)
            {
                this.sNoPlot = "1";
            }
            else
            {
                this.sNoPlot = string.Empty;
            }

            bool bNewProfile = false;

            // Replace the Profile with the new information.
            if (this.comboBoxProfile.SelectedIndex == -1)
            {
                // The list item and the grid row are appended together so that list index and row
                // index stay equal.
                this.comboBoxProfile.Items.Add(this.comboBoxProfile.Text);
                this.dataGridViewProfiles.Rows.Add(iProfiles + 1, this.sCurrentProfile, this.sSpawn, this.sCombat, this.sMobType, this.sWaypoint, this.sMillRange, this.sPatrolStyle, this.sSleepChance, this.sDayNight, this.sResultSet1, this.sResultSet2, this.sNPCTaskFreq, this.sTaskRange, this.sBartender, this.sUnEquip, this.sNoPlot, this.sIntChase, this.sExtChase);
                bNewProfile = true;
            }
            else
            {
                // Updates the row at the selected list index, relying on list index equalling row
                // index.
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[1].Value = this.sCurrentProfile;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[2].Value = this.sSpawn;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[3].Value = this.sCombat;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[4].Value = this.sMobType;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[5].Value = this.sWaypoint;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[6].Value = this.sMillRange;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[7].Value = this.sPatrolStyle;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[8].Value = this.sSleepChance;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[9].Value = this.sDayNight;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[10].Value = this.sResultSet1;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[11].Value = this.sResultSet2;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[12].Value = this.sNPCTaskFreq;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[13].Value = this.sTaskRange;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[14].Value = this.sBartender;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[15].Value = this.sUnEquip;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[16].Value = this.sNoPlot;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[17].Value = this.sIntChase;
                this.dataGridViewProfiles.Rows[this.comboBoxProfile.SelectedIndex].Cells[18].Value = this.sExtChase;

            }

            // The profile is marked saved before the notes and script generation. The reselect at
            // the end then runs without an unsaved prompt.
            this.buttonSaveProfile.Text = "Save";

            // Show 3 Notes
            if (this.sSpawn == "3")
            {
                // sSpawn has already been mapped to its code here, and "3" is Dead.
                MessageBox.Show("NOTE: You have created a Dead creature on spawn.  You should remove all scripts from this creature's AI EXCEPT for the leg_ai_onspawn script found in its OnSpawn event.  All other scripts can be removed.", "Dead Creature", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // This compares the raw combo text because sMobType now holds the code.
            if ((this.comboBoxRoam.Text == "Barmaid") || (this.comboBoxRoam.Text == "Bartender"))
            {
                MessageBox.Show("NOTE: You have chosen a Bartender or Barmaid.  NPC's of this type will be running the Uncle FB's hearbeat scripts.  You can optionally add 4 NPC's to ignore by manually adding variables called LEG_AI_BarExclude<1-4>.  These should be strings of the TAG of the NPC to ignore.", "Bar NPC", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // If this is a Campaign Module, use that instead
            string sClearWaypointRoute = "wn_" + Utility.GetCleanTagString(this.textBoxWaypointRoute.Text.ToLower()) + ".nss";
            // The resource name has no extension and the file name adds ".nss". Example: route
            // "gate" gives file "wn_gate.nss" and resource "wn_gate".
            string sClearWaypointRouteScriptName = "wn_" + Utility.GetCleanTagString(this.textBoxWaypointRoute.Text.ToLower());
            OEIResRef newResRef = new OEIResRef(sClearWaypointRouteScriptName);

            // Both generated scripts are registered with the "nss" resource type.
            ushort iType = BWResourceTypes.GetResourceType("nss");

            // Scripts are generated only when both a patrol style and a route are filled in.
            // Either style produces the same script text.
            if (this.comboBoxPatrolStyle.Text != string.Empty && this.textBoxWaypointRoute.Text != string.Empty)
            {
                NWN2GameModule myModule = NWN2ToolsetMainForm.App.Module;

                // Create a blank Script first.
                // Write Clean Default to Script
                StreamWriter ScriptOut;
                string sClearWaypointRoutePath = string.Empty;
                // CampaignLevel must be exactly "TRUE" to use the active campaign's repository and
                // palette. Any other value uses the open module.
                if (this.myMasterConfig.CampaignLevel == "TRUE")
                {
                    // If this is a Campaign Module, use that directory instead
                    NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;

                    // Add in the OEIResRef
                    activeCampaign.Repository.CreateResource(newResRef, iType);

                    // Directory Name!
                    sClearWaypointRoutePath = Path.Combine(activeCampaign.Repository.DirectoryName, sClearWaypointRoute);
                }
                else
                {
                    // Directory Name!
                    sClearWaypointRoutePath = Path.Combine(myModule.Repository.DirectoryName, sClearWaypointRoute);

                    // Add in the OEIResRef
                    myModule.Repository.CreateResource(newResRef, iType);
                }

                // StreamWriter with only a path overwrites an existing file. Each save that
                // reaches this point regenerates the script and replaces any hand edits.
                ScriptOut = new StreamWriter(sClearWaypointRoutePath);
                ScriptOut.WriteLine("// Automatically generated by the Legends Quest, SE or AI Plugins for Patrol NPCs");
                ScriptOut.WriteLine("");
                ScriptOut.WriteLine("#include \"leg_ai_include\"");
                ScriptOut.WriteLine("#include \"ginc_wp\"");
                ScriptOut.WriteLine("");
                ScriptOut.WriteLine("void main()");
                ScriptOut.WriteLine("{"); // Begin Void Main

                ScriptOut.WriteLine("\tint iCurrentWP;");
                // When AI_PostArrivalRun is set on the creature, the script treats the creature as
                // being at waypoint 1 instead of asking for its current waypoint.
                ScriptOut.WriteLine("\tint iPostArrivalRun = GetLocalInt(OBJECT_SELF, \"AI_PostArrivalRun\");");
                ScriptOut.WriteLine("\tif (iPostArrivalRun)");
                ScriptOut.WriteLine("\t\tiCurrentWP = 1;");
                ScriptOut.WriteLine("\telse");
                ScriptOut.WriteLine("\t\tiCurrentWP = GetCurrentWaypoint();");
                ScriptOut.WriteLine("\t\t");
                ScriptOut.WriteLine("\tint iFinishWP = GetNumWaypoints();");
                ScriptOut.WriteLine("\tobject oCurrentWP = GetWaypointByNum(iCurrentWP);");
                ScriptOut.WriteLine("\t");
                // LEG_QUEST_SE_WPID is read from the waypoint the creature has reached, not from
                // the creature.
                ScriptOut.WriteLine("\tint iWPID = GetLocalInt(oCurrentWP, \"LEG_QUEST_SE_WPID\");");
                ScriptOut.WriteLine("\tLEG_AI_SetMobHome(OBJECT_SELF);");
                ScriptOut.WriteLine("\tint iQuestFinishWP = GetLocalInt(OBJECT_SELF, \"LEG_QUEST_EscortLastWP\");");
                // At the escort's last waypoint, the escort finishes only within 7.0 of that
                // waypoint. It clears WP_TAG and the walk controller, runs leg_quest_escortfinish
                // and stops the script.
                ScriptOut.WriteLine("\tif (iCurrentWP == iQuestFinishWP)");
                ScriptOut.WriteLine("\t{");
                ScriptOut.WriteLine("\t    // I noticed a quest could be finished if the player somehow blocked the NPC");
                ScriptOut.WriteLine("\t    if (GetDistanceBetween(OBJECT_SELF, oCurrentWP) <= 7.0)");
                ScriptOut.WriteLine("\t    {");
                ScriptOut.WriteLine("\t        SetLocalString(OBJECT_SELF, \"WP_TAG\", \"NULL\");");
                ScriptOut.WriteLine("\t        SetWWPController(\"NULL\", OBJECT_SELF);");
                ScriptOut.WriteLine("\t        ExecuteScript(\"leg_quest_escortfinish\", OBJECT_SELF);");
                ScriptOut.WriteLine("\t        return;");
                ScriptOut.WriteLine("\t    }");
                ScriptOut.WriteLine("\t}");

                // At the final waypoint, patrol type 1 (the Circular Patrol Loop code this dialog
                // stores) sends the creature back to waypoint 1.
                ScriptOut.WriteLine("\tif (iCurrentWP == iFinishWP && iPostArrivalRun == 0)");
                ScriptOut.WriteLine("\t{");
                ScriptOut.WriteLine("\t\tint iPatrolType = GetLocalInt(OBJECT_SELF, \"LEG_AI_PatrolType\");");
                ScriptOut.WriteLine("\t\tif (iPatrolType == 1)");
                ScriptOut.WriteLine("\t\t\tSetNextWaypoint(1);");
                ScriptOut.WriteLine("\t}");
                // When the waypoint's LEG_QUEST_SE_WPID equals its own number, the creature's
                // current location becomes its home location and leg_quest_se_trig_mobs runs on
                // that waypoint.
                ScriptOut.WriteLine("\tif (iCurrentWP == iWPID)");
                ScriptOut.WriteLine("\t{");
                ScriptOut.WriteLine("\t\tSetLocalLocation(OBJECT_SELF, \"LEG_AI_HomeLocation\", GetLocation(OBJECT_SELF));");
                ScriptOut.WriteLine("\t\tExecuteScript(\"leg_quest_se_trig_mobs\", oCurrentWP);");
                ScriptOut.WriteLine("\t}");

                ScriptOut.WriteLine("}"); // End Void Main

                ScriptOut.Flush();
                ScriptOut.Close();
                ScriptOut.Dispose();

                // The script object is fetched by resource name, without the extension.
                NWN2GameScript myScript = Scripts.GetGameScript(sClearWaypointRouteScriptName);
                // The script is added to the palette only when not already listed, so regenerating
                // an existing route adds no duplicate entry.
                if (Scripts.ScriptExistsInPallete(sClearWaypointRouteScriptName) == false)
                {
                    if (this.myMasterConfig.CampaignLevel == "TRUE")
                    {
                        // If this is a Campaign Module, use that instead
                        NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                        activeCampaign.Scripts.Add(myScript);
                    }
                    else
                    {
                        myModule = NWN2ToolsetMainForm.App.Module;
                        myModule.Scripts.Add(myScript);
                    }
                }

                // If this is a Campaign Module, use that directory instead
                sClearWaypointRoute = "wp_" + Utility.GetCleanTagString(this.textBoxWaypointRoute.Text.ToLower()) + ".nss";
                // The second script uses the "wp_" prefix with the same route. Example: route
                // "gate" gives "wp_gate".
                sClearWaypointRouteScriptName = "wp_" + Utility.GetCleanTagString(this.textBoxWaypointRoute.Text.ToLower());
                newResRef = new OEIResRef(sClearWaypointRouteScriptName);
                if (this.myMasterConfig.CampaignLevel == "TRUE")
                {
                    // If this is a Campaign Module, use that instead
                    NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;

                    // Add in the OEIResRef
                    activeCampaign.Repository.CreateResource(newResRef, iType);

                    // Directory Name!
                    sClearWaypointRoutePath = Path.Combine(activeCampaign.Repository.DirectoryName, sClearWaypointRoute);
                }
                else
                {
                    // Directory Name!
                    sClearWaypointRoutePath = Path.Combine(myModule.Repository.DirectoryName, sClearWaypointRoute);

                    // Add in the OEIResRef
                    myModule.Repository.CreateResource(newResRef, iType);
                }

                // This body is a copy of the wn_ script above. When changing the generated text,
                // change both copies together.
                ScriptOut = new StreamWriter(sClearWaypointRoutePath);
                ScriptOut.WriteLine("// Automatically generated by the Legends Quest, SE or AI Plugins for Patrol NPCs");
                ScriptOut.WriteLine("");
                ScriptOut.WriteLine("#include \"leg_ai_include\"");
                ScriptOut.WriteLine("#include \"ginc_wp\"");
                ScriptOut.WriteLine("");
                ScriptOut.WriteLine("void main()");
                ScriptOut.WriteLine("{"); // Begin Void Main

                ScriptOut.WriteLine("\tint iCurrentWP;");
                ScriptOut.WriteLine("\tint iPostArrivalRun = GetLocalInt(OBJECT_SELF, \"AI_PostArrivalRun\");");
                ScriptOut.WriteLine("\tif (iPostArrivalRun)");
                ScriptOut.WriteLine("\t\tiCurrentWP = 1;");
                ScriptOut.WriteLine("\telse");
                ScriptOut.WriteLine("\t\tiCurrentWP = GetCurrentWaypoint();");
                ScriptOut.WriteLine("\t\t");
                ScriptOut.WriteLine("\tint iFinishWP = GetNumWaypoints();");
                ScriptOut.WriteLine("\tobject oCurrentWP = GetWaypointByNum(iCurrentWP);");
                ScriptOut.WriteLine("\t");
                ScriptOut.WriteLine("\tint iWPID = GetLocalInt(oCurrentWP, \"LEG_QUEST_SE_WPID\");");
                ScriptOut.WriteLine("\tLEG_AI_SetMobHome(OBJECT_SELF);");
                ScriptOut.WriteLine("\tint iQuestFinishWP = GetLocalInt(OBJECT_SELF, \"LEG_QUEST_EscortLastWP\");");
                ScriptOut.WriteLine("\tif (iCurrentWP == iQuestFinishWP)");
                ScriptOut.WriteLine("\t{");
                ScriptOut.WriteLine("\t    // I noticed a quest could be finished if the player somehow blocked the NPC");
                ScriptOut.WriteLine("\t    if (GetDistanceBetween(OBJECT_SELF, oCurrentWP) <= 7.0)");
                ScriptOut.WriteLine("\t    {");
                ScriptOut.WriteLine("\t        SetLocalString(OBJECT_SELF, \"WP_TAG\", \"NULL\");");
                ScriptOut.WriteLine("\t        SetWWPController(\"NULL\", OBJECT_SELF);");
                ScriptOut.WriteLine("\t        ExecuteScript(\"leg_quest_escortfinish\", OBJECT_SELF);");
                ScriptOut.WriteLine("\t        return;");
                ScriptOut.WriteLine("\t    }");
                ScriptOut.WriteLine("\t}");

                ScriptOut.WriteLine("\tif (iCurrentWP == iFinishWP && iPostArrivalRun == 0)");
                ScriptOut.WriteLine("\t{");
                ScriptOut.WriteLine("\t\tint iPatrolType = GetLocalInt(OBJECT_SELF, \"LEG_AI_PatrolType\");");
                ScriptOut.WriteLine("\t\tif (iPatrolType == 1)");
                ScriptOut.WriteLine("\t\t\tSetNextWaypoint(1);");
                ScriptOut.WriteLine("\t}");
                ScriptOut.WriteLine("\tif (iCurrentWP == iWPID)");
                ScriptOut.WriteLine("\t{");
                ScriptOut.WriteLine("\t\tSetLocalLocation(OBJECT_SELF, \"LEG_AI_HomeLocation\", GetLocation(OBJECT_SELF));");
                ScriptOut.WriteLine("\t\tExecuteScript(\"leg_quest_se_trig_mobs\", oCurrentWP);");
                ScriptOut.WriteLine("\t}");
                ScriptOut.WriteLine("}"); // End Void Main

                ScriptOut.Flush();
                ScriptOut.Close();
                ScriptOut.Dispose();

                myScript = Scripts.GetGameScript(sClearWaypointRouteScriptName);
                // The route note appears only when the wp_ script is newly added to the palette,
                // that is, the first time a route name is used.
                if (Scripts.ScriptExistsInPallete(sClearWaypointRouteScriptName) == false)
                {
                    if (this.myMasterConfig.CampaignLevel == "TRUE")
                    {
                        // If this is a Campaign Module, use that instead
                        NWN2Campaign activeCampaign = NWN2CampaignManager.Instance.ActiveCampaign;
                        activeCampaign.Scripts.Add(myScript);
                    }
                    else
                    {
                        myModule = NWN2ToolsetMainForm.App.Module;
                        myModule.Scripts.Add(myScript);
                    }

                    // Example: route "gate" means the waypoint set must be named "WP_gate".
                    MessageBox.Show("NOTE: You have created a PATROL type object.  You will need to create a series of waypoints in an area for the NPC to follow.  The WAYPOINT SET name of the waypoints must be called: WP_" + Utility.GetCleanTagString(this.textBoxWaypointRoute.Text.ToLower()) + " for this to work as well.  Don't forget to Re-Compile this script before running!", "Patrol Route Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            if (bNewProfile)
            {
                // Selects the new entry at index iProfiles. That raises SelectedIndexChanged,
                // which reloads the new row and records its name as the current profile.
                this.comboBoxProfile.SelectedIndex = iProfiles;
            }
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB10 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB1_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            // The dirty flag is set before the bit changes. The bit update works on iResultSet2,
            // the second activity set, not set 1.
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB1, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB10 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB10_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB10, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB11 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB11_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB11, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB12 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB12_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB12, e);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxActiviesB13 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB13_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB13, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB2_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB2, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB3_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB3, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB4 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB4_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB4, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB5 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB5_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB5, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB6 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB6_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB6, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB7 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB7_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB7, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB8 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB8_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB8, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActiviesB9 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActiviesB9_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet2, this.checkBoxActiviesB9, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies1_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            // Set 1 weights reach 2^30 at box 31, so all 31 bits stay below the sign bit. With
            // every box checked the value is 2147483647 and is never negative.
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies1, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies10 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies10_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies10, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies11 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies11_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies11, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies12 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies12_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies12, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies13 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies13_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies13, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies14 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies14_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies14, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies15 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies15_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies15, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies16 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies16_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies16, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies17 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies17_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies17, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies18 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies18_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies18, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies19 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies19_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies19, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies2_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies2, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies20 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies20_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies20, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies21 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies21_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies21, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies22 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies22_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies22, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies23 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies23_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies23, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies24 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies24_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies24, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies25 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies25_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies25, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies26 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies26_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies26, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies27 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies27_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies27, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies28 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies28_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies28, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies29 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies29_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies29, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies3 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies3_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies3, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies30 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies30_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies30, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies31 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies31_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies31, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies4 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies4_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies4, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies5 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies5_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies5, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies6 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies6_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies6, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies7 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies7_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies7, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies8 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies8_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies8, e);
        }

        /// <summary>
        /// Handles the Click event of the checkBoxActivies9 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxActivies9_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
            this.bitCheckedChanged(ref this.iResultSet1, this.checkBoxActivies9, e);
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxDayNight control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxDayNight_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxNoPlot control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxNoPlot_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the CheckedChanged event of the checkBoxUnEquip control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void checkBoxUnEquip_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the Load event of the CreatureBlueprint control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CreatureBlueprint_Load(object sender, EventArgs e)
        {
            NWN2CreatureBlueprint myCreature;
            string sFirstName;
            string sLastName;
            string sReturn;

            // Which object is edited is fixed at construction. Load then finds that object or
            // closes the dialog.
            if (!this.myWaypoint)
            {
                // Grab the selected blueprint in the NWN2 Blueprint Window 
                IEnumerator myEnum = NWN2ToolsetMainForm.App.BlueprintView.Selection.GetEnumerator();
                myEnum.Reset();

                while (myEnum.MoveNext())
                {
                    // The exact runtime type is compared, so only an item whose type is exactly
                    // NWN2CreatureBlueprint matches. The first matching item in the selection is
                    // used.
                    if (myEnum.Current.GetType() == typeof(NWN2CreatureBlueprint))
                    {
                        myCreature = (NWN2CreatureBlueprint)myEnum.Current;
                        sFirstName = Utility.StripQuotes(myCreature.FirstName.ToString());
                        sLastName = Utility.StripQuotes(myCreature.LastName.ToString());
                        sReturn = sFirstName;
                        // The last name is appended with a space only when present. Example:
                        // "Guard" and "Captain" show "Guard Captain", and a creature with only a
                        // first name shows just that.
                        if (sLastName != string.Empty)
                        {
                            sReturn = sReturn + " " + sLastName;
                        }

                        this.labelCreatureName.Text = sReturn;
                        // The blueprint is kept so that Finish writes the variables back to the
                        // same object.
                        this.myCreatureBlueprint = myCreature;

                        // Filling the pane fires change handlers that set "* Save". The flag is
                        // reset before SelectedIndex is set so that the selection handler sees a
                        // clean profile and does not show the unsaved prompt.
                        this.InitializeBluePrintPane(myCreature, e);
                        this.buttonSaveProfile.Text = "Save";
                        // Selecting index 0 raises SelectedIndexChanged, which clears the pane and
                        // reloads grid row 0. From here on the controls always reflect a grid row.
                        this.comboBoxProfile.SelectedIndex = 0;
                        return;
                    }
                }

                // Exit window if no creature is selected.
                MessageBox.Show("You must select a Creature Blueprint first.", "No Creature", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // With no creature selected the dialog closes before any profile is loaded, so
                // Finish cannot write to the placeholder blueprint.
                this.Hide();
                this.Close();
            }
            else
            {
                this.Text = "Waypoint Instance AI";
                this.labelCreatureName.Visible = false;
                this.labelCreatureNameTitle.Visible = false;

                // Find Current Instance Selected!
                NWN2AreaViewer av = NWN2ToolsetMainForm.App.GetActiveViewer() as NWN2AreaViewer;
                // The active viewer must be an area viewer showing an area. Otherwise the cast
                // gives null and the dialog closes with the message below.
                if ((av != null) && (av.Area != null))
                {
                    IEnumerator myEnum = NWN2ToolsetMainForm.App.AreaContents.AreaViewer.SelectedInstances.GetEnumerator();
                    myEnum.Reset();

                    while (myEnum.MoveNext())
                    {
                        // Check to see if this waypoint is a spawn waypoint
                        if (myEnum.Current.GetType() == typeof(NWN2WaypointInstance))
                        {
                            NWN2WaypointInstance myInstance = (NWN2WaypointInstance)myEnum.Current;
                            // Only waypoints carrying a LEG_SPAWN integer variable count as spawn
                            // waypoints. The first such waypoint in the selection is used.
                            if (InstanceVars.GetInstanceVariable(myInstance, "LEG_SPAWN", "Integer", "WP") != string.Empty)
                            {
                                this.WPInstance = myInstance;
                                this.InitializeInstancePane(myInstance, e);
                                // Same ordering as the blueprint path: reset the flag first, then
                                // select the first profile, so no unsaved prompt appears while the
                                // dialog opens.
                                this.buttonSaveProfile.Text = "Save";
                                this.comboBoxProfile.SelectedIndex = 0;
                                return;
                            }
                        }
                    }
                }

                // Reached when nothing qualifying is selected. The dialog closes without touching
                // any waypoint.
                MessageBox.Show("You must select a Spawn Waypoint first.", "No Waypoint", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.Hide();
                this.Close();
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxCombat control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxCombat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edits only mark the profile unsaved. Control values are read back when Save is
            // pressed, not here.
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxNPCTaskFreq control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxNPCTaskFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index itself is what Save stores, so reordering this list changes the
            // meaning of stored values.
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxPatrolStyle control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxPatrolStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the comboBoxProfile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxProfile_TextChanged(object sender, EventArgs e)
        {
            // This handler runs on every keystroke in the profile box and also whenever a
            // selection changes the text. The button caption "* Save" doubles as the
            // unsaved-changes flag. Every edit handler sets it, and loads and saves reset it to
            // "Save", so the exact literal must match everywhere it is compared.
            // A non-negative index means the text matches a list entry, and SelectedIndexChanged
            // handles prompting and loading it. Only free text typed as a new name goes on.
            if (this.comboBoxProfile.SelectedIndex != -1 || this.bRestoringProfile)
            {
                return;
            }

            if (this.buttonSaveProfile.Text == "* Save")
            {
                DialogResult Choice = MessageBox.Show("Current Profile has not been saved.  Are you sure you wish to create a new profile?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Choice == DialogResult.No)
                {
                    // The previous name is put back with bRestoringProfile set, so the events
                    // raised by that assignment neither prompt nor clear or reload the pane. The
                    // flag stays "* Save" so the pending edits stay marked as unsaved.
                    this.bRestoringProfile = true;
                    this.comboBoxProfile.Text = this.sCurrentProfile;
                    this.bRestoringProfile = false;
                    return;
                }
            }

            // A new name starts from blank settings. ClearPane raises change events on many
            // controls, each of which sets "* Save", so the flag is reset only afterwards.
            this.ClearPane(e);
            this.buttonSaveProfile.Text = "Save";
            // sCurrentProfile holds the name being edited. Save writes it into cell 1 of the row,
            // so it must track the typed or selected text.
            this.sCurrentProfile = this.comboBoxProfile.Text;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxProfile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxProfile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing the selected profile (Delete) clears the selection under Mono, which raises
            // this event with no profile to load.
            if (this.comboBoxProfile.SelectedIndex == -1 || this.bRestoringProfile)
            {
                return;
            }

            // Same unsaved check as on typing. Answering No restores the previous profile, its
            // list entry or, for a new name, none, in the same way, keeping the edits.
            if (this.buttonSaveProfile.Text == "* Save")
            {
                DialogResult Choice = MessageBox.Show("Current Profile has not been saved.  Are you sure you wish to change profiles?", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (Choice == DialogResult.No)
                {
                    this.bRestoringProfile = true;
                    this.comboBoxProfile.SelectedIndex = this.comboBoxProfile.FindStringExact(this.sCurrentProfile);
                    this.comboBoxProfile.Text = this.sCurrentProfile;
                    this.bRestoringProfile = false;
                    return;
                }
            }

            // Clearing first means any field the profile leaves empty shows blank rather than the
            // previous profile's value. LoadPane returns early on an empty name and relies on
            // this.
            this.ClearPane(e);
            // LoadPane takes a 1-based profile number, so combo index 0 (the Default entry) is
            // profile 1, which is grid row 0.
            this.LoadPane(this.comboBoxProfile.SelectedIndex + 1, e);
            // Loading sets many controls and each one raises "* Save". The flag is cleared only
            // after the load, otherwise a freshly loaded profile would look edited.
            this.buttonSaveProfile.Text = "Save";
            this.sCurrentProfile = this.comboBoxProfile.Text;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxRoam control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxRoam_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";

            // Enable the tasks if Mob type is Random Activities...
            if (this.comboBoxRoam.Text == "Random NPC Activities")
            {
                // Enabling the activities group also decides whether Save keeps the two activity
                // sets or stores them empty.
                this.groupBoxNPCActivities.Enabled = true;
                this.labelRandomTaskRange.Enabled = true;
                this.textBoxRandomTaskRange.Enabled = true;
            }
            else
            {
                this.groupBoxNPCActivities.Enabled = false;
                this.labelRandomTaskRange.Enabled = false;
                this.textBoxRandomTaskRange.Enabled = false;
            }

            if (this.comboBoxRoam.Text == "Barmaid")
            {
                // The bartender tag can be entered only for a Barmaid.
                this.labelBartenderTag.Enabled = true;
                this.textBoxBartenderTag.Enabled = true;
            }
            else
            {
                this.labelBartenderTag.Enabled = false;
                this.textBoxBartenderTag.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the comboBoxSpawnIn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxSpawnIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every spawn change empties the sleep chance, even when the box stays enabled.
            // SetPane therefore sets the spawn text before it sets the sleep chance.
            this.buttonSaveProfile.Text = "* Save";

            // If sleeping at night or forever, activate the sleep chance boxes.
            if ((this.comboBoxSpawnIn.Text == "Sleep at Night") || (this.comboBoxSpawnIn.Text == "Sleep Constantly"))
            {
                this.textBoxSleepChance.Text = string.Empty;
                this.textBoxSleepChance.Enabled = true;
                this.labelSleepChance.Enabled = true;
            }
            else
            {
                this.textBoxSleepChance.Text = string.Empty;
                this.textBoxSleepChance.Enabled = false;
                this.labelSleepChance.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the comboBoxSpawnIn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void comboBoxSpawnIn_TextChanged(object sender, EventArgs e)
        {
            // Clearing the spawn text also disables and empties the sleep chance, which covers a
            // cleared selection as well as deleted text.
            if (this.comboBoxSpawnIn.Text == string.Empty)
            {
                this.textBoxSleepChance.Text = string.Empty;
                this.textBoxSleepChance.Enabled = false;
                this.labelSleepChance.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxBartenderTag control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxBartenderTag_TextChanged(object sender, EventArgs e)
        {
            // Typing marks the profile unsaved. Save trims the text before storing it.
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxExtChaseRange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxExtChaseRange_TextChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxIntChaseRange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxIntChaseRange_TextChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxRandomTaskRange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxRandomTaskRange_TextChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxRoamRange control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxRoamRange_TextChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxSleepChance control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxSleepChance_TextChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxWaypointRoute control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxWaypointRoute_TextChanged(object sender, EventArgs e)
        {
            this.buttonSaveProfile.Text = "* Save";
        }

        /// <summary>
        /// Fires when a profile is switched, this clears our pane.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ClearPane(EventArgs e)
        {
            // Setting SelectedIndex to -1 blanks each combo and raises its change handlers, so
            // callers reset the save flag after clearing.
            this.comboBoxSpawnIn.SelectedIndex = -1;
            this.comboBoxCombat.SelectedIndex = -1;
            this.comboBoxRoam.SelectedIndex = -1;
            this.textBoxWaypointRoute.Text = string.Empty;
            this.comboBoxPatrolStyle.SelectedIndex = -1;
            this.textBoxRoamRange.Text = string.Empty;
            this.textBoxSleepChance.Text = string.Empty;
            this.textBoxExtChaseRange.Text = string.Empty;
            this.textBoxIntChaseRange.Text = string.Empty;
            this.textBoxBartenderTag.Text = string.Empty;
            this.checkBoxDayNight.Checked = false;
            this.checkBoxNoPlot.Checked = false;
            this.textBoxRandomTaskRange.Text = string.Empty;
            this.checkBoxUnEquip.Checked = false;
            this.comboBoxNPCTaskFreq.SelectedIndex = 0; // Do Not Change

            // Reset the iResultSetVariables
            this.iResultSet1 = 0;
            this.iResultSet2 = 0;
            this.iTaskFreq = 0;
            // With both sets zeroed, bitSets unchecks every activity box. The unchecking handlers
            // clear bits that are already clear, so both sets stay 0.
            this.bitSets(e);
        }

        /// <summary>
        /// Fired whenever a variable is changed of Creature
        /// </summary>
        /// <param name="myCreature">Creature Class for Variables</param>
        /// <param name="e">Event Variable just for Paramater Purposes.</param>
        private void InitializeBluePrintPane(NWN2CreatureBlueprint myCreature, EventArgs e)
        {
            // Check for an older install, if so just add the variables.
            string sAIProfileCount = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_Profile", "Integer", "NPC");
            // An empty result means the numbered layout was never stored on this blueprint.
            if (sAIProfileCount != string.Empty)
            {
                // The stored count must be a decimal integer string, or Convert.ToInt32 throws. It
                // is kept so that Finish can remove exactly the variables that were stored.
                this.iProfiles = System.Convert.ToInt32(sAIProfileCount);
                // Profiles _1 to _N become list items and grid rows in the same order, so list
                // index k, row k and suffix _(k+1) refer to the same profile.
                for (int i = 1; i <= this.iProfiles; i++)
                {
                    // Strings
                    string ProfileSuffix = "_" + i.ToString();
                    string sAIProfile = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_ProfileName" + ProfileSuffix, "String", "NPC");
                    this.sSpawn = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_SpawnCondition" + ProfileSuffix, "Integer", "NPC");
                    this.sCombat = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_CombatBehavior" + ProfileSuffix, "Integer", "NPC");
                    this.sMobType = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_MobType" + ProfileSuffix, "Integer", "NPC");
                    this.sWaypoint = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_WalkRoute" + ProfileSuffix, "String", "NPC");
                    this.sMillRange = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_MillRange" + ProfileSuffix, "Float", "NPC");
                    this.sPatrolStyle = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_PatrolType" + ProfileSuffix, "Integer", "NPC");
                    this.sSleepChance = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_SleepChance" + ProfileSuffix, "Integer", "NPC");
                    this.sDayNight = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_DayNight" + ProfileSuffix, "Integer", "NPC");
                    this.sResultSet1 = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_BehaviorSet1" + ProfileSuffix, "Integer", "NPC");
                    this.sResultSet2 = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_BehaviorSet2" + ProfileSuffix, "Integer", "NPC");
                    this.sNPCTaskFreq = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_NPCTaskFrequency" + ProfileSuffix, "Integer", "NPC");
                    this.sTaskRange = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_TaskRange" + ProfileSuffix, "Float", "NPC");
                    this.sBartender = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_Bartender" + ProfileSuffix, "String", "NPC");
                    this.sUnEquip = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_UnEquip" + ProfileSuffix, "Integer", "NPC");
                    this.sNoPlot = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_NoPlot" + ProfileSuffix, "Integer", "NPC");
                    this.sIntChase = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_InteriorRunRange" + ProfileSuffix, "Integer", "NPC");
                    this.sExtChase = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_ExteriorRunRange" + ProfileSuffix, "Integer", "NPC");

                    this.comboBoxProfile.Items.Add(sAIProfile);
                    this.sCurrentProfile = sAIProfile;

                    // The ID cell holds the 1-based profile number as text. The values are stored
                    // as read, so they are the codes, not combo text.
                    this.dataGridViewProfiles.Rows.Add(i.ToString(), this.sCurrentProfile, this.sSpawn, this.sCombat, this.sMobType, this.sWaypoint, this.sMillRange, this.sPatrolStyle, this.sSleepChance, this.sDayNight, this.sResultSet1, this.sResultSet2, this.sNPCTaskFreq, this.sTaskRange, this.sBartender, this.sUnEquip, this.sNoPlot, this.sIntChase, this.sExtChase);
                }
                
                // After the loop the fields hold the last profile read. They are reloaded from
                // profile _1 so that the pane opens on the first profile.
                this.sSpawn = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_SpawnCondition_1", "Integer", "NPC");
                this.sCombat = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_CombatBehavior_1", "Integer", "NPC");
                this.sMobType = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_MobType_1", "Integer", "NPC");
                this.sWaypoint = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_WalkRoute_1", "String", "NPC");
                this.sMillRange = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_MillRange_1", "Float", "NPC");
                this.sPatrolStyle = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_PatrolType_1", "Integer", "NPC");
                this.sSleepChance = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_SleepChance_1", "Integer", "NPC");
                this.sDayNight = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_DayNight_1", "Integer", "NPC");
                this.sResultSet1 = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_BehaviorSet1_1", "Integer", "NPC");
                this.sResultSet2 = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_BehaviorSet2_1", "Integer", "NPC");
                this.sNPCTaskFreq = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_NPCTaskFrequency_1", "Integer", "NPC");
                this.sTaskRange = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_TaskRange_1", "Float", "NPC");
                this.sBartender = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_Bartender_1", "String", "NPC");
                this.sUnEquip = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_UnEquip_1", "Integer", "NPC");
                this.sNoPlot = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_NoPlot_1", "Integer", "NPC");
                this.sIntChase = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_InteriorRunRange_1", "Integer", "NPC");
                this.sExtChase = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_ExteriorRunRange_1", "Integer", "NPC");

                // The first profile is shown under the name "Default" whatever name is stored for
                // it.
                this.sCurrentProfile = "Default";

                // All else fails, load the application settings.
                this.SetPane(e);
            }
            else
            {
                // Add a single default profile.
                this.comboBoxProfile.Items.Add("Default");

                // Unsuffixed variables form a single profile, row ID "1". Finish later rewrites it
                // as _1 and removes these unsuffixed names.
                this.sSpawn = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_SpawnCondition", "Integer", "NPC");
                this.sCombat = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_CombatBehavior", "Integer", "NPC");
                this.sMobType = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_MobType", "Integer", "NPC");
                this.sWaypoint = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_WalkRoute", "String", "NPC");
                this.sMillRange = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_MillRange", "Float", "NPC");
                this.sPatrolStyle = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_PatrolType", "Integer", "NPC");
                this.sSleepChance = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_SleepChance", "Integer", "NPC");
                this.sDayNight = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_DayNight", "Integer", "NPC");
                this.sResultSet1 = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_BehaviorSet1", "Integer", "NPC");
                this.sResultSet2 = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_BehaviorSet2", "Integer", "NPC");
                this.sNPCTaskFreq = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_NPCTaskFrequency", "Integer", "NPC");
                this.sTaskRange = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_TaskRange", "Float", "NPC");
                this.sBartender = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_Bartender", "String", "NPC");
                this.sUnEquip = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_UnEquip", "Integer", "NPC");
                this.sNoPlot = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_NoPlot", "Integer", "NPC");
                this.sIntChase = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_InteriorRunRange", "Integer", "NPC");
                this.sExtChase = BlueprintVars.GetBluePrintVariable(myCreature, "LEG_AI_ExteriorRunRange", "Integer", "NPC");

                // All the defaults are populated... now stick into the datagrid.  Do this before Profile because Retrieval is based on second cell.

                this.sCurrentProfile = "Default";
                this.dataGridViewProfiles.Rows.Add("1", this.sCurrentProfile, this.sSpawn, this.sCombat, this.sMobType, this.sWaypoint, this.sMillRange, this.sPatrolStyle, this.sSleepChance, this.sDayNight, this.sResultSet1, this.sResultSet2, this.sNPCTaskFreq, this.sTaskRange, this.sBartender, this.sUnEquip, this.sNoPlot, this.sIntChase, this.sExtChase);

                // All else fails, load the application settings.
                this.SetPane(e);
            }
        }

        /// <summary>
        /// Fires when a profile is switched, this pulls in the settings for the pane.
        /// </summary>
        /// <param name="iProfile">Profile to get settings for.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void LoadPane(int iProfile, EventArgs e)
        {
            // Start at Zero because of Data Column 1 is.
            int j = iProfile - 1;

            // Get Profile Name First, since this is the tough one.  I use this to check for Null Values below.
            string sProfileName = this.dataGridViewProfiles.Rows[j].Cells[1].Value.ToString();
            // An empty name leaves every field and control as the caller left them. Through a
            // profile switch that means ClearPane's blanks.
            if (sProfileName == string.Empty)
            {
                return;
            }

            // Cells 2 to 18 follow the designer column order, the same order Save and Finish use.
            this.sSpawn = this.dataGridViewProfiles.Rows[j].Cells[2].Value.ToString();
            this.sCombat = this.dataGridViewProfiles.Rows[j].Cells[3].Value.ToString();
            this.sMobType = this.dataGridViewProfiles.Rows[j].Cells[4].Value.ToString();
            this.sWaypoint = this.dataGridViewProfiles.Rows[j].Cells[5].Value.ToString();
            this.sMillRange = this.dataGridViewProfiles.Rows[j].Cells[6].Value.ToString();
            this.sPatrolStyle = this.dataGridViewProfiles.Rows[j].Cells[7].Value.ToString();
            this.sSleepChance = this.dataGridViewProfiles.Rows[j].Cells[8].Value.ToString();
            this.sDayNight = this.dataGridViewProfiles.Rows[j].Cells[9].Value.ToString();
            this.sResultSet1 = this.dataGridViewProfiles.Rows[j].Cells[10].Value.ToString();
            this.sResultSet2 = this.dataGridViewProfiles.Rows[j].Cells[11].Value.ToString();
            this.sNPCTaskFreq = this.dataGridViewProfiles.Rows[j].Cells[12].Value.ToString();
            this.sTaskRange = this.dataGridViewProfiles.Rows[j].Cells[13].Value.ToString();
            this.sBartender = this.dataGridViewProfiles.Rows[j].Cells[14].Value.ToString();
            this.sUnEquip = this.dataGridViewProfiles.Rows[j].Cells[15].Value.ToString();
            this.sNoPlot = this.dataGridViewProfiles.Rows[j].Cells[16].Value.ToString();
            this.sIntChase = this.dataGridViewProfiles.Rows[j].Cells[17].Value.ToString();
            this.sExtChase = this.dataGridViewProfiles.Rows[j].Cells[18].Value.ToString();

            // Save previous profile and set current profile.
            this.sCurrentProfile = sProfileName;

            // All else fails, load the application settings.
            this.SetPane(e);
        }

        /// <summary>
        /// Fired whenever a variable is changed of Waypoint Instance
        /// </summary>
        /// <param name="WPInstance">Instance Class for Variables</param>
        /// <param name="e">Event Variable just for Paramater Purposes.</param>
        private void InitializeInstancePane(NWN2WaypointInstance WPInstance, EventArgs e)
        {
            // This mirrors InitializeBluePrintPane, reading the same variable names from the
            // waypoint instance under scope "WP".
            string sAIProfileCount = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_Profile", "Integer", "WP");
            if (sAIProfileCount != string.Empty)
            {
                // As for blueprints, the stored count must parse as an integer and is kept for the
                // removal pass in Finish.
                this.iProfiles = System.Convert.ToInt32(sAIProfileCount);
                for (int i = 1; i <= this.iProfiles; i++)
                {
                    // Strings
                    string ProfileSuffix = "_" + i.ToString();
                    string sAIProfile = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_ProfileName" + ProfileSuffix, "String", "WP");
                    this.sSpawn = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_SpawnCondition" + ProfileSuffix, "Integer", "WP");
                    this.sCombat = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_CombatBehavior" + ProfileSuffix, "Integer", "WP");
                    this.sMobType = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_MobType" + ProfileSuffix, "Integer", "WP");
                    this.sWaypoint = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_WalkRoute" + ProfileSuffix, "String", "WP");
                    this.sMillRange = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_MillRange" + ProfileSuffix, "Float", "WP");
                    this.sPatrolStyle = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_PatrolType" + ProfileSuffix, "Integer", "WP");
                    this.sSleepChance = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_SleepChance" + ProfileSuffix, "Integer", "WP");
                    this.sDayNight = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_DayNight" + ProfileSuffix, "Integer", "WP");
                    this.sResultSet1 = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_BehaviorSet1" + ProfileSuffix, "Integer", "WP");
                    this.sResultSet2 = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_BehaviorSet2" + ProfileSuffix, "Integer", "WP");
                    this.sNPCTaskFreq = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_NPCTaskFrequency" + ProfileSuffix, "Integer", "WP");
                    this.sTaskRange = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_TaskRange" + ProfileSuffix, "Float", "WP");
                    this.sBartender = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_Bartender" + ProfileSuffix, "String", "WP");
                    this.sUnEquip = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_UnEquip" + ProfileSuffix, "Integer", "WP");
                    this.sNoPlot = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_NoPlot" + ProfileSuffix, "Integer", "WP");
                    this.sIntChase = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_InteriorRunRange" + ProfileSuffix, "Integer", "WP");
                    this.sExtChase = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_ExteriorRunRange" + ProfileSuffix, "Integer", "WP");

                    // The list and grid are filled in the same order so their indexes stay
                    // parallel.
                    this.comboBoxProfile.Items.Add(sAIProfile);
                    this.sCurrentProfile = sAIProfile;

                    this.dataGridViewProfiles.Rows.Add(i.ToString(), this.sCurrentProfile, this.sSpawn, this.sCombat, this.sMobType, this.sWaypoint, this.sMillRange, this.sPatrolStyle, this.sSleepChance, this.sDayNight, this.sResultSet1, this.sResultSet2, this.sNPCTaskFreq, this.sTaskRange, this.sBartender, this.sUnEquip, this.sNoPlot, this.sIntChase, this.sExtChase);
                }

                this.sSpawn = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_SpawnCondition_1", "Integer", "WP");
                this.sCombat = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_CombatBehavior_1", "Integer", "WP");
                this.sMobType = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_MobType_1", "Integer", "WP");
                this.sWaypoint = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_WalkRoute_1", "String", "WP");
                this.sMillRange = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_MillRange_1", "Float", "WP");
                this.sPatrolStyle = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_PatrolType_1", "Integer", "WP");
                this.sSleepChance = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_SleepChance_1", "Integer", "WP");
                this.sDayNight = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_DayNight_1", "Integer", "WP");
                this.sResultSet1 = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_BehaviorSet1_1", "Integer", "WP");
                this.sResultSet2 = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_BehaviorSet2_1", "Integer", "WP");
                this.sNPCTaskFreq = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_NPCTaskFrequency_1", "Integer", "WP");
                this.sTaskRange = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_TaskRange_1", "Float", "WP");
                this.sBartender = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_Bartender_1", "String", "WP");
                this.sUnEquip = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_UnEquip_1", "Integer", "WP");
                this.sNoPlot = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_NoPlot_1", "Integer", "WP");
                this.sIntChase = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_InteriorRunRange_1", "Integer", "WP");
                this.sExtChase = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_ExteriorRunRange_1", "Integer", "WP");

                this.sCurrentProfile = "Default";

                // All else fails, load the application settings.
                this.SetPane(e);
            }
            else
            {
                // Add a single default profile.
                this.comboBoxProfile.Items.Add("Default");

                // An unsuffixed waypoint setup becomes one Default profile and is rewritten
                // numbered on Finish.
                this.sSpawn = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_SpawnCondition", "Integer", "WP");
                this.sCombat = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_CombatBehavior", "Integer", "WP");
                this.sMobType = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_MobType", "Integer", "WP");
                this.sWaypoint = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_WalkRoute", "String", "WP");
                this.sMillRange = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_MillRange", "Float", "WP");
                this.sPatrolStyle = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_PatrolType", "Integer", "WP");
                this.sSleepChance = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_SleepChance", "Integer", "WP");
                this.sDayNight = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_DayNight", "Integer", "WP");
                this.sResultSet1 = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_BehaviorSet1", "Integer", "WP");
                this.sResultSet2 = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_BehaviorSet2", "Integer", "WP");
                this.sNPCTaskFreq = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_NPCTaskFrequency", "Integer", "WP");
                this.sTaskRange = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_TaskRange", "Float", "WP");
                this.sBartender = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_Bartender", "String", "WP");
                this.sUnEquip = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_UnEquip", "Integer", "WP");
                this.sNoPlot = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_NoPlot", "Integer", "WP");
                this.sIntChase = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_InteriorRunRange", "Integer", "WP");
                this.sExtChase = InstanceVars.GetInstanceVariable(WPInstance, "LEG_AI_ExteriorRunRange", "Integer", "WP");

                // All the defaults are populated... now stick into the datagrid.  Do this before Profile because Retrieval is based on second cell.

                this.sCurrentProfile = "Default";
                this.dataGridViewProfiles.Rows.Add("1", this.sCurrentProfile, this.sSpawn, this.sCombat, this.sMobType, this.sWaypoint, this.sMillRange, this.sPatrolStyle, this.sSleepChance, this.sDayNight, this.sResultSet1, this.sResultSet2, this.sNPCTaskFreq, this.sTaskRange, this.sBartender, this.sUnEquip, this.sNoPlot, this.sIntChase, this.sExtChase);

                // All else fails, load the application settings.
                this.SetPane(e);
            }

        }
        #endregion

        /// <summary>
        /// Sets the pane variables, used after loading a profile.
        /// </summary>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SetPane(EventArgs e)
        {
            // Set our combination if not set... set plot to checked by default.
            if (this.sNoPlot == string.Empty)
            {
                // Only a profile with no stored NoPlot value takes the configured default. A
                // stored "1" is kept, and an empty value stays unchecked unless the config says
                // "TRUE".
                if (this.myConfig.NoPlot == "TRUE")
                {
                    this.sNoPlot = "1";
                }
            }

            // A stored bartender tag enables its box. The roam selection set further down applies
            // its own enable rule afterwards.
            if (this.sBartender != string.Empty)
            {
                this.labelBartenderTag.Enabled = true;
                this.textBoxBartenderTag.Enabled = true;
            }

            if (this.sNPCTaskFreq != string.Empty)
            {
                // An empty value leaves iTaskFreq untouched, which is why ClearPane zeroes it
                // before a profile is loaded through a switch.
                this.iTaskFreq = System.Convert.ToInt32(this.sNPCTaskFreq);
            }

            if (this.sResultSet1 != string.Empty)
            {
                // The stored activity set is the sum of the checked weights. Example: "4098"
                // checks the boxes tagged 4096 and 2 when bitSets runs at the end.
                this.iResultSet1 = System.Convert.ToInt32(this.sResultSet1);
            }

            if (this.sResultSet2 != string.Empty)
            {
                this.iResultSet2 = System.Convert.ToInt32(this.sResultSet2);
            }

            this.textBoxIntChaseRange.Text = this.sIntChase;
            this.textBoxExtChaseRange.Text = this.sExtChase;
            // The stored value is a list index, so it is applied through SelectedIndex. "-1"
            // leaves the list with no selection.
            this.comboBoxNPCTaskFreq.SelectedIndex = this.iTaskFreq;
            this.textBoxRandomTaskRange.Text = this.sTaskRange;

            // The spawn text must be set before the sleep chance, because the spawn handler
            // empties the sleep box on every change.
            switch (this.sSpawn)
            {
                case "1":
                    this.comboBoxSpawnIn.Text = "Stealthy";
                    break;
                case "2":
                    this.comboBoxSpawnIn.Text = "Prone";
                    break;
                case "3":
                    this.comboBoxSpawnIn.Text = "Dead";
                    break;
                case "4":
                    this.comboBoxSpawnIn.Text = "Sleep at Night";
                    break;
                case "5":
                    this.comboBoxSpawnIn.Text = "Sleep Constantly";
                    break;
                // An empty or unknown code leaves the combo as it is, which after ClearPane is
                // blank.
                default:
                    break;
            }

            switch (this.sCombat)
            {
                case "1":
                    this.comboBoxCombat.Text = "Ranged";
                    break;
                case "2":
                    this.comboBoxCombat.Text = "Defensive";
                    break;
                case "3":
                    this.comboBoxCombat.Text = "Ambusher";
                    break;
                case "4":
                    this.comboBoxCombat.Text = "Cowardly";
                    break;
                case "5":
                    this.comboBoxCombat.Text = "Magic";
                    break;
                case "6":
                    this.comboBoxCombat.Text = "Offensive";
                    break;
                default:
                    break;
            }

            // Setting the roam text raises its handler, which enables or disables the activity
            // group and the bartender tag to match.
            switch (this.sMobType)
            {
                case "1":
                    this.comboBoxRoam.Text = "Immobile";
                    break;
                case "2":
                    this.comboBoxRoam.Text = "Mobile without Stops";
                    break;
                case "3":
                    this.comboBoxRoam.Text = "Mobile with Stops";
                    break;
                case "4":
                    this.comboBoxRoam.Text = "Guard";
                    break;
                case "5":
                    this.comboBoxRoam.Text = "Bartender";
                    break;
                case "6":
                    this.comboBoxRoam.Text = "Barmaid";
                    break;
                case "7":
                    this.comboBoxRoam.Text = "Random NPC Activities";
                    break;
                default:
                    break;
            }

            // With a route set, code "1" means the circular loop and anything else the straight
            // line. Without a route the style is left blank.
            if (this.sWaypoint != string.Empty)
            {
                if (this.sPatrolStyle == "1")
                {
                    this.comboBoxPatrolStyle.Text = "Circular Patrol Loop";
                }
                else
                {
                    this.comboBoxPatrolStyle.Text = "Straight Line Back and Forth";
                }
            }
            else
            {
                this.comboBoxPatrolStyle.Text = string.Empty;
            }

            this.textBoxWaypointRoute.Text = this.sWaypoint;
            this.textBoxRoamRange.Text = this.sMillRange;
            // Assigned after the spawn text so the spawn handler does not wipe it.
            this.textBoxSleepChance.Text = this.sSleepChance;
            this.textBoxBartenderTag.Text = this.sBartender;

            // Only "1" checks a flag. Empty or any other value leaves it unchecked.
            if (this.sDayNight == "1")
            {
                this.checkBoxDayNight.Checked = true;
            }
            else
            {
                this.checkBoxDayNight.Checked = false;
            }

            if (this.sUnEquip == "1")
            {
                this.checkBoxUnEquip.Checked = true;
            }
            else
            {
                this.checkBoxUnEquip.Checked = false;
            }

            if (this.sNoPlot == "1")
            {
                this.checkBoxNoPlot.Checked = true;
            }
            else
            {
                this.checkBoxNoPlot.Checked = false;
            }

            // bitSets runs last so the activity boxes reflect the parsed sets. It raises handlers
            // that set "* Save", which callers clear afterwards.
            this.bitSets(e);
        }
    }
}

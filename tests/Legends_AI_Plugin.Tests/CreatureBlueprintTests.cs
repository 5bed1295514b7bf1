/*
 * Drives the Legends AI dialog through the Toolset fixture: each test sets typed variables on a
 * creature blueprint or spawn waypoint, opens a Plugins menu entry, works the named controls, and
 * checks the variables, scripts and messages left after Save, Delete, Finish or Cancel. Answers
 * queued before a click are taken by the prompts that click raises, in order. The tests run one at
 * a time because they share static state: the toolset's static App, the campaign manager's single
 * instance and, in one test, the MasterConfig.xml file beside the assembly.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Legends_AI_Plugin.Tests
{
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    using leg_common;

    using NWN2Toolset.NWN2.Data.Blueprints;
    using NWN2Toolset.NWN2.Data.Campaign;

    using Xunit;

    public class CreatureBlueprintTests
    {
        [Fact]
        public void OpensOnTheSelectedBlueprintWithItsProfiles()
        {
            using (Toolset t = new Toolset())
            {
                t.StoreTwoProfiles();
                // Only profile 1 is loaded on opening, so Spawn In shows its value 3 as Dead, not
                // the Night profile's 4.
                Toolset.Set(t.Creature.Variables, "LEG_AI_SpawnCondition_1", 3);
                Toolset.Set(t.Creature.Variables, "LEG_AI_SpawnCondition_2", 4);
                t.OpenCreature();

                // The label joins the blueprint's first and last names with one space.
                Assert.Equal("Guard Captain", t.Control<Label>("labelCreatureName").Text);
                Assert.Equal(new[] { "Default", "Night" }, t.Control<ComboBox>("comboBoxProfile").Items.Cast<string>());
                Assert.Equal("Dead", t.Control<ComboBox>("comboBoxSpawnIn").Text);
                // A plain Save caption means there are no unsaved edits; an edit turns it into "*
                // Save", as a later test checks.
                Assert.Equal("Save", t.Control<Button>("buttonSaveProfile").Text);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void WithNoCreatureSelectedSaysSoAndCloses()
        {
            using (Toolset t = new Toolset())
            {
                // The selection holds a waypoint instance rather than a creature blueprint, so the
                // entry refuses and no dialog opens.
                t.App.BlueprintView.Selection.Add(t.Waypoint);

                Assert.Null(t.Open("Creature Blueprint"));
                Assert.Equal(new[] { "You must select a Creature Blueprint first." }, t.Messages);
            }
        }

        [Fact]
        public void WaypointEntryOpensOnlyOnAnIntegerLegSpawn()
        {
            using (Toolset t = new Toolset())
            {
                // LEG_SPAWN stored as the String "1" is not accepted; only the Integer-typed
                // variable of that name marks a spawn waypoint.
                Toolset.Set(t.Waypoint.Variables, "LEG_SPAWN", "1");
                t.App.AreaContents.AreaViewer.SelectedInstances.Add(t.Waypoint);
                Assert.Null(t.Open("Waypoint Instance AI"));
                Assert.Equal(new[] { "You must select a Spawn Waypoint first." }, t.Messages);

                Toolset.Set(t.Waypoint.Variables, "LEG_SPAWN", 1);
                Assert.Equal("Waypoint Instance AI", t.Open("Waypoint Instance AI").Text);
                // In waypoint mode the creature name label is hidden.
                Assert.False(t.Control<Label>("labelCreatureName").Visible);
            }
        }

        [Fact]
        public void SaveAddsATypedProfileThatFinishWrites()
        {
            using (Toolset t = new Toolset())
            {
                t.OpenCreature();

                t.Type("comboBoxProfile", "Patrol");
                t.Select("comboBoxSpawnIn", "Dead");
                t.Select("comboBoxCombat", "Ambusher");
                t.Select("comboBoxRoam", "Barmaid");
                t.Control<TextBox>("textBoxBartenderTag").Text = "barkeep";
                // Saving this profile raises one note for the Dead spawn and one for the Barmaid
                // roam, in that order.
                t.Click("buttonSaveProfile");
                Assert.Equal(new[] { "Default", "Patrol" }, t.Control<ComboBox>("comboBoxProfile").Items.Cast<string>());
                Assert.Equal(2, t.Messages.Count);
                Assert.StartsWith("NOTE: You have created a Dead creature", t.Messages[0]);
                Assert.StartsWith("NOTE: You have chosen a Bartender or Barmaid", t.Messages[1]);
                t.Click("buttonFinish");

                // LEG_AI_Profile holds the profile count: Default is 1 and Patrol is 2. Each
                // setting is stored with the profile's number as its suffix: Dead as spawn
                // condition 3, Ambusher as combat 3, Barmaid as mob type 6.
                Assert.Equal("Int 2", Toolset.Get(t.Creature.Variables, "LEG_AI_Profile"));
                Assert.Equal("String Default", Toolset.Get(t.Creature.Variables, "LEG_AI_ProfileName_1"));
                Assert.Equal("String Patrol", Toolset.Get(t.Creature.Variables, "LEG_AI_ProfileName_2"));
                Assert.Equal("Int 3", Toolset.Get(t.Creature.Variables, "LEG_AI_SpawnCondition_2"));
                Assert.Equal("Int 3", Toolset.Get(t.Creature.Variables, "LEG_AI_CombatBehavior_2"));
                Assert.Equal("Int 6", Toolset.Get(t.Creature.Variables, "LEG_AI_MobType_2"));
                Assert.Equal("String barkeep", Toolset.Get(t.Creature.Variables, "LEG_AI_Bartender_2"));
                // An empty waypoint route stores no variable at all, since VarTable removes a
                // variable that is set to empty.
                Assert.Null(Toolset.Get(t.Creature.Variables, "LEG_AI_WalkRoute_2"));
                Assert.False(t.Dialog.Visible);
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyProfileName()
        {
            using (Toolset t = new Toolset())
            {
                t.OpenCreature();
                // An empty name is refused even with an edit pending, and the list keeps only
                // Default.
                t.Control<ComboBox>("comboBoxProfile").Text = string.Empty;
                t.Select("comboBoxCombat", "Magic");

                t.Click("buttonSaveProfile");

                Assert.Equal(new[] { "You must select or enter a new profile name in the Drop Down box." }, t.Messages);
                Assert.Single(t.Control<ComboBox>("comboBoxProfile").Items);
            }
        }

        [Fact]
        public void SaveWritesThePatrolScriptsOnceIntoTheModule()
        {
            using (Toolset t = new Toolset())
            {
                t.OpenCreature();
                // In the script names the route "North Gate!" is cleaned to "northgate": the space
                // and the "!" are dropped and the letters lowercased.
                t.Control<TextBox>("textBoxWaypointRoute").Text = "North Gate!";
                t.Select("comboBoxPatrolStyle", "Circular Patrol Loop");
                t.Click("buttonSaveProfile");
                t.Select("comboBoxPatrolStyle", "Straight Line Back and Forth");
                t.Click("buttonSaveProfile");

                // Two saves with different patrol styles leave exactly two module scripts, wn_
                // then wp_, and a single message naming WP_northgate.
                Assert.True(File.Exists(Path.Combine(t.Folder, "module", "wn_northgate.nss")));
                Assert.Contains("void main()", File.ReadAllText(Path.Combine(t.Folder, "module", "wp_northgate.nss")));
                Assert.Equal(new[] { "wn_northgate", "wp_northgate" }, t.App.Module.Scripts.Select(script => script.Name));
                Assert.Contains("must be called: WP_northgate for this", Assert.Single(t.Messages));
                // The shipped MasterConfig keeps CampaignLevel off, so nothing lands in the
                // campaign folder.
                Assert.Empty(Directory.GetFiles(Path.Combine(t.Folder, "campaign")));
            }
        }

        [Fact]
        public void CampaignLevelWritesThePatrolScriptsIntoTheCampaign()
        {
            string config = Path.Combine(Path.GetDirectoryName(typeof(MasterConfig).Assembly.Location), "MasterConfig.xml");
            string shipped = File.ReadAllText(config);
            // Switches CampaignLevel on in the MasterConfig.xml the plug-in reads, before the
            // dialog opens. The finally block puts the shipped text back, so later tests see it
            // off.
            File.WriteAllText(config, shipped.Replace(">FALSE<", ">TRUE<"));
            try
            {
                using (Toolset t = new Toolset())
                {
                    t.OpenCreature();
                    t.Control<TextBox>("textBoxWaypointRoute").Text = "gate";
                    t.Select("comboBoxPatrolStyle", "Circular Patrol Loop");
                    t.Click("buttonSaveProfile");

                    Assert.True(File.Exists(Path.Combine(t.Folder, "campaign", "wn_gate.nss")));
                    Assert.True(File.Exists(Path.Combine(t.Folder, "campaign", "wp_gate.nss")));
                    Assert.Equal(new[] { "wn_gate", "wp_gate" }, NWN2CampaignManager.Instance.ActiveCampaign.Scripts.Select(script => script.Name));
                    // With CampaignLevel on, the scripts go to the campaign's folder and script
                    // list, and the module's list stays empty.
                    Assert.Empty(t.App.Module.Scripts);
                }
            }
            finally
            {
                File.WriteAllText(config, shipped);
            }
        }

        [Fact]
        public void SwitchingProfilesLoadsTheChosenOne()
        {
            using (Toolset t = new Toolset())
            {
                t.StoreTwoProfiles();
                // Mob type 4 belongs to Default, while Night stores only combat 6 and mill range
                // 12. After the switch, the roam box must therefore come back empty instead of
                // keeping Default's value.
                Toolset.Set(t.Creature.Variables, "LEG_AI_MobType_1", 4);
                Toolset.Set(t.Creature.Variables, "LEG_AI_CombatBehavior_2", 6);
                Toolset.Set(t.Creature.Variables, "LEG_AI_MillRange_2", 12f);
                t.OpenCreature();

                t.Select("comboBoxProfile", "Night");

                Assert.Equal("Offensive", t.Control<ComboBox>("comboBoxCombat").Text);
                // The Float 12 shows as "12" in the range box, and Offensive is the combat choice
                // stored as 6.
                Assert.Equal("12", t.Control<MaskedTextBox>("textBoxRoamRange").Text);
                Assert.Equal(string.Empty, t.Control<ComboBox>("comboBoxRoam").Text);
                // Loading a profile is not an edit, so the caption stays Save and no prompt
                // appears.
                Assert.Equal("Save", t.Control<Button>("buttonSaveProfile").Text);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void DeleteRefusesDefaultAndDropsAnotherProfile()
        {
            using (Toolset t = new Toolset())
            {
                t.StoreTwoProfiles();
                Toolset.Set(t.Creature.Variables, "LEG_AI_SpawnCondition_2", 5);
                t.OpenCreature();
                // Deleting Default is refused before any confirmation prompt.
                t.Click("buttonDeleteProfile");
                Assert.Equal(new[] { "You cannot delete the Default profile." }, t.Messages);

                t.Select("comboBoxProfile", "Night");
                // The queued Yes answers the confirmation that this click raises.
                t.Answers.Enqueue("Yes");
                t.Click("buttonDeleteProfile");
                Assert.Equal("Are you sure you wish to delete the current profile?", t.Messages[1]);
                Assert.Equal(new[] { "Default" }, t.Control<ComboBox>("comboBoxProfile").Items.Cast<string>());
                // An unsaved new name can be deleted too: the box falls back to Default and the
                // grid keeps one row.
                t.Type("comboBoxProfile", "Patrol");
                t.Answers.Enqueue("Yes");
                t.Click("buttonDeleteProfile");
                Assert.Equal("Default", t.Control<ComboBox>("comboBoxProfile").Text);
                Assert.Equal(1, t.Control<DataGridView>("dataGridViewProfiles").Rows.Count);
                t.Click("buttonFinish");

                // After Finish the count is back to 1, and Night's name and spawn condition 5 are
                // gone from the blueprint.
                Assert.Equal("Int 1", Toolset.Get(t.Creature.Variables, "LEG_AI_Profile"));
                Assert.Null(Toolset.Get(t.Creature.Variables, "LEG_AI_ProfileName_2"));
                Assert.Null(Toolset.Get(t.Creature.Variables, "LEG_AI_SpawnCondition_2"));
            }
        }

        [Fact]
        public void FinishTurnsTheOldLayoutIntoNumberedProfilesAndSetsOnSpawn()
        {
            using (Toolset t = new Toolset())
            {
                // Unnumbered variables are the old single-profile layout; Finish rewrites them as
                // profile 1 and removes the unnumbered names.
                Toolset.Set(t.Creature.Variables, "LEG_AI_SpawnCondition", 2);
                Toolset.Set(t.Creature.Variables, "LEG_AI_MillRange", 7.5f);
                Toolset.Set(t.Creature.Variables, "LEG_AI_WalkRoute", "gate");
                t.OpenCreature();

                t.Click("buttonFinish");

                // The expected order follows the order in which VarTable appends new variables,
                // and 7.5 reads back in invariant form.
                Assert.Equal(new[] { "LEG_AI_Profile Int 1", "LEG_AI_ProfileName_1 String Default", "LEG_AI_SpawnCondition_1 Int 2", "LEG_AI_WalkRoute_1 String gate", "LEG_AI_MillRange_1 Float 7.5" }, t.Creature.Variables.Select(v => v.Name + " " + Toolset.Get(t.Creature.Variables, v.Name)));
                // Finish also points the blueprint's OnSpawn at leg_ai_onspawn, which is what
                // Scripts.UpdateCreatureScripts sets.
                Assert.Equal("leg_ai_onspawn", t.Creature.OnSpawnScript.Value);
            }
        }

        [Fact]
        public void FinishInWaypointModeWritesOnTheWaypoint()
        {
            using (Toolset t = new Toolset())
            {
                Toolset.Set(t.Waypoint.Variables, "LEG_SPAWN", 1);
                t.App.AreaContents.AreaViewer.SelectedInstances.Add(t.Waypoint);
                // A creature is selected as well, but the waypoint entry writes only on the
                // waypoint: the creature keeps no variables and no OnSpawn script.
                t.App.BlueprintView.Selection.Add(t.Creature);
                t.Open("Waypoint Instance AI");
                t.Select("comboBoxCombat", "Cowardly");
                t.Click("buttonSaveProfile");

                t.Click("buttonFinish");

                Assert.Equal("Int 1", Toolset.Get(t.Waypoint.Variables, "LEG_AI_Profile"));
                // Cowardly is stored as combat behavior 4, numbered as profile 1.
                Assert.Equal("Int 4", Toolset.Get(t.Waypoint.Variables, "LEG_AI_CombatBehavior_1"));
                Assert.Empty(t.Creature.Variables);
                Assert.Null(t.Creature.OnSpawnScript);
            }
        }

        [Fact]
        public void CancelWritesNothing()
        {
            using (Toolset t = new Toolset())
            {
                t.OpenCreature();
                t.Select("comboBoxCombat", "Ranged");
                t.Click("buttonSaveProfile");

                // Cancel discards profiles saved in the dialog, since Save alone writes nothing to
                // the blueprint before Finish.
                t.Click("buttonCancel");

                Assert.Empty(t.Creature.Variables);
                Assert.Null(t.Creature.OnSpawnScript);
                Assert.False(t.Dialog.Visible);
            }
        }

        [Fact]
        public void ActivityBoxesSaveAsTheSumOfTheirWeightsOnlyForRandomActivities()
        {
            using (Toolset t = new Toolset())
            {
                // Old-layout mob type 7 enables the activity boxes. 4098 = 4096 + 2, so it checks
                // box 13 (weight 4096) and box 2 (weight 2) and leaves box 3 clear.
                Toolset.Set(t.Creature.Variables, "LEG_AI_MobType", 7);
                Toolset.Set(t.Creature.Variables, "LEG_AI_BehaviorSet1", 4098);
                t.OpenCreature();
                Assert.True(t.Control<GroupBox>("groupBoxNPCActivities").Enabled);
                Assert.True(t.Control<CheckBox>("checkBoxActivies13").Checked);
                Assert.True(t.Control<CheckBox>("checkBoxActivies2").Checked);
                Assert.False(t.Control<CheckBox>("checkBoxActivies3").Checked);

                t.Control<CheckBox>("checkBoxActivies13").Checked = false;
                t.Control<CheckBox>("checkBoxActivies1").Checked = true;
                t.Control<CheckBox>("checkBoxActiviesB13").Checked = true;
                t.Control<CheckBox>("checkBoxActiviesB1").Checked = true;
                // The first row of boxes saves as 1 + 2 = 3, and the B row as 4096 + 1 = 4097.
                t.Click("buttonSaveProfile");
                t.Type("comboBoxProfile", "Guard");
                // With Roam set to Guard the boxes are not saved, so profile 2 gets no behavior
                // set even with box 1 checked.
                t.Select("comboBoxRoam", "Guard");
                t.Control<CheckBox>("checkBoxActivies1").Checked = true;
                t.Click("buttonSaveProfile");
                t.Click("buttonFinish");

                Assert.Equal("Int 3", Toolset.Get(t.Creature.Variables, "LEG_AI_BehaviorSet1_1"));
                Assert.Equal("Int 4097", Toolset.Get(t.Creature.Variables, "LEG_AI_BehaviorSet2_1"));
                Assert.Null(Toolset.Get(t.Creature.Variables, "LEG_AI_BehaviorSet1_2"));
            }
        }

        [Fact]
        public void SleepChanceNeedsASleepSpawnAndBartenderTagABarmaid()
        {
            using (Toolset t = new Toolset())
            {
                t.OpenCreature();
                // Both boxes start disabled on a fresh blueprint with no spawn or roam set.
                Assert.False(t.Control<MaskedTextBox>("textBoxSleepChance").Enabled);
                Assert.False(t.Control<TextBox>("textBoxBartenderTag").Enabled);

                t.Select("comboBoxSpawnIn", "Sleep at Night");
                t.Select("comboBoxRoam", "Barmaid");
                Assert.True(t.Control<MaskedTextBox>("textBoxSleepChance").Enabled);
                Assert.True(t.Control<TextBox>("textBoxBartenderTag").Enabled);

                // Prone and Bartender disable them again: sleep chance needs Sleep at Night, and
                // the tag needs Barmaid, not Bartender.
                t.Select("comboBoxSpawnIn", "Prone");
                t.Select("comboBoxRoam", "Bartender");
                Assert.False(t.Control<MaskedTextBox>("textBoxSleepChance").Enabled);
                Assert.False(t.Control<TextBox>("textBoxBartenderTag").Enabled);
            }
        }

        [Fact]
        public void UnsavedPromptAnsweredNoKeepsTheEdits()
        {
            using (Toolset t = new Toolset())
            {
                t.StoreTwoProfiles();
                t.OpenCreature();
                t.Select("comboBoxCombat", "Magic");

                // Each No keeps the unsaved Magic edit, cancelling in turn the profile switch, the
                // typed new name and Finish.
                t.Answers.Enqueue("No");
                t.Select("comboBoxProfile", "Night");
                t.Answers.Enqueue("No");
                t.Type("comboBoxProfile", "N");
                t.Answers.Enqueue("No");
                t.Click("buttonFinish");

                Assert.Equal(new[] { "Current Profile has not been saved.  Are you sure you wish to change profiles?", "Current Profile has not been saved.  Are you sure you wish to create a new profile?", "Current Profile has not been saved.  Are you sure you wish to finish?" }, t.Messages);
                Assert.Equal("Magic", t.Control<ComboBox>("comboBoxCombat").Text);
                Assert.Equal("Default", t.Control<ComboBox>("comboBoxProfile").Text);
                // The asterisk marks the unsaved edit that survived all three prompts.
                Assert.Equal("* Save", t.Control<Button>("buttonSaveProfile").Text);
                Assert.True(t.Dialog.Visible);
                t.Click("buttonSaveProfile");
                t.Click("buttonFinish");
                // Magic is stored as combat behavior 5, and Night keeps its number 2 next to
                // Default.
                Assert.Equal("Int 5", Toolset.Get(t.Creature.Variables, "LEG_AI_CombatBehavior_1"));
                Assert.Equal("String Default", Toolset.Get(t.Creature.Variables, "LEG_AI_ProfileName_1"));
                Assert.Equal("String Night", Toolset.Get(t.Creature.Variables, "LEG_AI_ProfileName_2"));
            }
        }

        [Fact]
        public void SwitchingFromAnUnsavedNewNameAnsweredNoKeepsItNew()
        {
            using (Toolset t = new Toolset())
            {
                t.StoreTwoProfiles();
                Toolset.Set(t.Creature.Variables, "LEG_AI_CombatBehavior_2", 1);
                t.OpenCreature();
                t.Type("comboBoxProfile", "Patrol");
                t.Select("comboBoxCombat", "Magic");

                // Answering No while Patrol is an unsaved new name keeps it new. The save then
                // appends it as profile 3, and Night's stored combat 1 is left untouched.
                t.Answers.Enqueue("No");
                t.Select("comboBoxProfile", "Night");
                t.Click("buttonSaveProfile");
                t.Click("buttonFinish");

                Assert.Equal("String Patrol", Toolset.Get(t.Creature.Variables, "LEG_AI_ProfileName_3"));
                Assert.Equal("Int 5", Toolset.Get(t.Creature.Variables, "LEG_AI_CombatBehavior_3"));
                Assert.Equal("Int 1", Toolset.Get(t.Creature.Variables, "LEG_AI_CombatBehavior_2"));
            }
        }

        [Fact]
        public void NoPlotFollowsTheConfigWhereTheProfileStoresNone()
        {
            using (Toolset t = new Toolset())
            {
                t.OpenCreature();

                // The profile stores no NoPlot, so the box follows AIConfig.xml, whose shipped
                // value must be TRUE for this to pass.
                Assert.True(t.Control<CheckBox>("checkBoxNoPlot").Checked);
            }
        }

        [Fact]
        public void VariablesAreTypedAndAnEmptyValueStoresNone()
        {
            NWN2CreatureBlueprint creature = new NWN2CreatureBlueprint();
            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_AI_MillRange", "Float", "2.5", "NPC");
            // The second write overwrites the same Float variable instead of adding one, and 4
            // reads back as "4".
            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_AI_MillRange", "Float", "4", "NPC");

            Assert.Equal("4", BlueprintVars.GetBluePrintVariable(creature, "LEG_AI_MillRange", "Float", "NPC"));
            // The same name looked up as Integer does not match the Float variable.
            Assert.Equal(string.Empty, BlueprintVars.GetBluePrintVariable(creature, "LEG_AI_MillRange", "Integer", "NPC"));

            // An empty value removes the variable, leaving the list empty.
            BlueprintVars.UpdateBluePrintVariable(creature, "LEG_AI_MillRange", "Float", string.Empty, "NPC");
            Assert.Empty(creature.Variables);
        }
    }
}

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Legends_AI_Plugin.Tests
{
    using System.Linq;
    using System.Windows.Forms;

    using Xunit;

    public class CreatureBlueprintTests
    {
        [Fact]
        public void OpensOnTheSelectedBlueprintWithItsProfiles()
        {
            using (Toolset t = new Toolset())
            {
                Toolset.Set(t.Creature.Variables, "LEG_AI_Profile", 2);
                Toolset.Set(t.Creature.Variables, "LEG_AI_ProfileName_1", "Default");
                Toolset.Set(t.Creature.Variables, "LEG_AI_SpawnCondition_1", 3);
                Toolset.Set(t.Creature.Variables, "LEG_AI_ProfileName_2", "Night");
                Toolset.Set(t.Creature.Variables, "LEG_AI_SpawnCondition_2", 4);
                t.App.BlueprintView.Selection.Add(t.Creature);

                t.Open("Creature Blueprint");

                Assert.Equal("Guard Captain", t.Control<Label>("labelCreatureName").Text);
                Assert.Equal(new[] { "Default", "Night" }, t.Control<ComboBox>("comboBoxProfile").Items.Cast<string>());
                Assert.Equal("Dead", t.Control<ComboBox>("comboBoxSpawnIn").Text);
                Assert.Equal("Save", t.Control<Button>("buttonSaveProfile").Text);
                Assert.Empty(t.Messages);
            }
        }

        [Fact]
        public void WithNoCreatureSelectedSaysSoAndCloses()
        {
            using (Toolset t = new Toolset())
            {
                t.App.BlueprintView.Selection.Add(t.Waypoint);

                Assert.Null(t.Open("Creature Blueprint"));
                Assert.Equal(new[] { "You must select a Creature Blueprint first." }, t.Messages);
            }
        }
    }
}

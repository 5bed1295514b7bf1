namespace Legends_AI_Plugin
{
    partial class CreatureBlueprint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxBartenderTag = new System.Windows.Forms.TextBox();
            this.labelBartenderTag = new System.Windows.Forms.Label();
            this.checkBoxNoPlot = new System.Windows.Forms.CheckBox();
            this.textBoxIntChaseRange = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxExtChaseRange = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxDayNight = new System.Windows.Forms.CheckBox();
            this.textBoxSleepChance = new System.Windows.Forms.MaskedTextBox();
            this.labelSleepChance = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxPatrolStyle = new System.Windows.Forms.ComboBox();
            this.labelCreatureName = new System.Windows.Forms.Label();
            this.labelCreatureNameTitle = new System.Windows.Forms.Label();
            this.textBoxWaypointRoute = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBoxRoam = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCombat = new System.Windows.Forms.ComboBox();
            this.textBoxRoamRange = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxSpawnIn = new System.Windows.Forms.ComboBox();
            this.textBoxRandomTaskRange = new System.Windows.Forms.MaskedTextBox();
            this.labelRandomTaskRange = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonFinish = new System.Windows.Forms.Button();
            this.groupBoxNPCActivities = new System.Windows.Forms.GroupBox();
            this.checkBoxUnEquip = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxNPCTaskFreq = new System.Windows.Forms.ComboBox();
            this.checkBoxActiviesB13 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB12 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB11 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB10 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB9 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB8 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB7 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB6 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB5 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB4 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB3 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB2 = new System.Windows.Forms.CheckBox();
            this.checkBoxActiviesB1 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies31 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies30 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies29 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies28 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies27 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies26 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies25 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies24 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies23 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies22 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies21 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies20 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies19 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies18 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies17 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies16 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies15 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies14 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies13 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies12 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies11 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies10 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies9 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies8 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies7 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies6 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies5 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies4 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies3 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies2 = new System.Windows.Forms.CheckBox();
            this.checkBoxActivies1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonDeleteProfile = new System.Windows.Forms.Button();
            this.buttonSaveProfile = new System.Windows.Forms.Button();
            this.comboBoxProfile = new System.Windows.Forms.ComboBox();
            this.dataGridViewProfiles = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_SpawnCondition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_CombatBehavior = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_MobType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_WalkRoute = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_MillRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_PatrolType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_SleepChance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_DayNight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_BehaviorSet1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_BehaviorSet2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_NPCTaskFrequency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_TaskRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_Bartender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_UnEquip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_NoPlot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_InteriorRunRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LEG_AI_ExteriorRunRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBoxNPCActivities.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewProfiles).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add(this.textBoxBartenderTag);
            this.groupBox1.Controls.Add(this.labelBartenderTag);
            this.groupBox1.Controls.Add(this.checkBoxNoPlot);
            this.groupBox1.Controls.Add(this.textBoxIntChaseRange);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBoxExtChaseRange);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkBoxDayNight);
            this.groupBox1.Controls.Add(this.textBoxSleepChance);
            this.groupBox1.Controls.Add(this.labelSleepChance);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.comboBoxPatrolStyle);
            this.groupBox1.Controls.Add(this.labelCreatureName);
            this.groupBox1.Controls.Add(this.labelCreatureNameTitle);
            this.groupBox1.Controls.Add(this.textBoxWaypointRoute);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.comboBoxRoam);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.comboBoxCombat);
            this.groupBox1.Controls.Add(this.textBoxRoamRange);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxSpawnIn);
            this.groupBox1.Location = new System.Drawing.Point(12, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(459, 282);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Behavior";

            // textBoxBartenderTag
            this.textBoxBartenderTag.Enabled = false;
            this.textBoxBartenderTag.Location = new System.Drawing.Point(127, 247);
            this.textBoxBartenderTag.Name = "textBoxBartenderTag";
            this.textBoxBartenderTag.Size = new System.Drawing.Size(254, 20);
            this.textBoxBartenderTag.TabIndex = 22;
            this.textBoxBartenderTag.TextChanged += new System.EventHandler(this.textBoxBartenderTag_TextChanged);

            // labelBartenderTag
            this.labelBartenderTag.AutoSize = true;
            this.labelBartenderTag.Enabled = false;
            this.labelBartenderTag.Location = new System.Drawing.Point(37, 250);
            this.labelBartenderTag.Name = "labelBartenderTag";
            this.labelBartenderTag.Size = new System.Drawing.Size(81, 13);
            this.labelBartenderTag.TabIndex = 23;
            this.labelBartenderTag.Text = "Bartender TAG:";

            // checkBoxNoPlot
            this.checkBoxNoPlot.AutoSize = true;
            this.checkBoxNoPlot.Location = new System.Drawing.Point(337, 223);
            this.checkBoxNoPlot.Name = "checkBoxNoPlot";
            this.checkBoxNoPlot.Size = new System.Drawing.Size(116, 17);
            this.checkBoxNoPlot.TabIndex = 11;
            this.checkBoxNoPlot.Text = "No Plot On Retreat";
            this.checkBoxNoPlot.UseVisualStyleBackColor = true;
            this.checkBoxNoPlot.CheckedChanged += new System.EventHandler(this.checkBoxNoPlot_CheckedChanged);

            // textBoxIntChaseRange
            this.textBoxIntChaseRange.Location = new System.Drawing.Point(289, 221);
            this.textBoxIntChaseRange.Mask = "000";
            this.textBoxIntChaseRange.Name = "textBoxIntChaseRange";
            this.textBoxIntChaseRange.Size = new System.Drawing.Size(30, 20);
            this.textBoxIntChaseRange.TabIndex = 10;
            this.textBoxIntChaseRange.TextChanged += new System.EventHandler(this.textBoxIntChaseRange_TextChanged);

            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(173, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Interior Chase Range:";

            // textBoxExtChaseRange
            this.textBoxExtChaseRange.Location = new System.Drawing.Point(124, 221);
            this.textBoxExtChaseRange.Mask = "000";
            this.textBoxExtChaseRange.Name = "textBoxExtChaseRange";
            this.textBoxExtChaseRange.Size = new System.Drawing.Size(30, 20);
            this.textBoxExtChaseRange.TabIndex = 9;
            this.textBoxExtChaseRange.TextChanged += new System.EventHandler(this.textBoxExtChaseRange_TextChanged);

            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 224);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(116, 13);
            this.label8.TabIndex = 16;
            this.label8.Text = "Exterior Chase  Range:";

            // checkBoxDayNight
            this.checkBoxDayNight.AutoSize = true;
            this.checkBoxDayNight.Location = new System.Drawing.Point(337, 194);
            this.checkBoxDayNight.Name = "checkBoxDayNight";
            this.checkBoxDayNight.Size = new System.Drawing.Size(110, 17);
            this.checkBoxDayNight.TabIndex = 7;
            this.checkBoxDayNight.Text = "Day / Night Posts";
            this.checkBoxDayNight.UseVisualStyleBackColor = true;
            this.checkBoxDayNight.CheckedChanged += new System.EventHandler(this.checkBoxDayNight_CheckedChanged);

            // textBoxSleepChance
            this.textBoxSleepChance.Enabled = false;
            this.textBoxSleepChance.Location = new System.Drawing.Point(289, 191);
            this.textBoxSleepChance.Mask = "000";
            this.textBoxSleepChance.Name = "textBoxSleepChance";
            this.textBoxSleepChance.Size = new System.Drawing.Size(30, 20);
            this.textBoxSleepChance.TabIndex = 6;
            this.textBoxSleepChance.TextChanged += new System.EventHandler(this.textBoxSleepChance_TextChanged);

            // labelSleepChance
            this.labelSleepChance.AutoSize = true;
            this.labelSleepChance.Enabled = false;
            this.labelSleepChance.Location = new System.Drawing.Point(206, 195);
            this.labelSleepChance.Name = "labelSleepChance";
            this.labelSleepChance.Size = new System.Drawing.Size(77, 13);
            this.labelSleepChance.TabIndex = 15;
            this.labelSleepChance.Text = "Sleep Chance:";

            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(55, 167);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Patrol Style:";

            // comboBoxPatrolStyle
            this.comboBoxPatrolStyle.FormattingEnabled = true;
            this.comboBoxPatrolStyle.Items.AddRange(new object[] { "Circular Patrol Loop", "Straight Line Back and Forth" });
            this.comboBoxPatrolStyle.Location = new System.Drawing.Point(124, 164);
            this.comboBoxPatrolStyle.Name = "comboBoxPatrolStyle";
            this.comboBoxPatrolStyle.Size = new System.Drawing.Size(254, 21);
            this.comboBoxPatrolStyle.Sorted = true;
            this.comboBoxPatrolStyle.TabIndex = 4;
            this.comboBoxPatrolStyle.SelectedIndexChanged += new System.EventHandler(this.comboBoxPatrolStyle_SelectedIndexChanged);

            // labelCreatureName
            this.labelCreatureName.AutoSize = true;
            this.labelCreatureName.Location = new System.Drawing.Point(124, 29);
            this.labelCreatureName.Name = "labelCreatureName";
            this.labelCreatureName.Size = new System.Drawing.Size(35, 13);
            this.labelCreatureName.TabIndex = 12;
            this.labelCreatureName.Text = "Name";

            // labelCreatureNameTitle
            this.labelCreatureNameTitle.AutoSize = true;
            this.labelCreatureNameTitle.Location = new System.Drawing.Point(37, 29);
            this.labelCreatureNameTitle.Name = "labelCreatureNameTitle";
            this.labelCreatureNameTitle.Size = new System.Drawing.Size(81, 13);
            this.labelCreatureNameTitle.TabIndex = 11;
            this.labelCreatureNameTitle.Text = "Creature Name:";

            // textBoxWaypointRoute
            this.textBoxWaypointRoute.Location = new System.Drawing.Point(124, 138);
            this.textBoxWaypointRoute.Name = "textBoxWaypointRoute";
            this.textBoxWaypointRoute.Size = new System.Drawing.Size(254, 20);
            this.textBoxWaypointRoute.TabIndex = 3;
            this.textBoxWaypointRoute.TextChanged += new System.EventHandler(this.textBoxWaypointRoute_TextChanged);

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Waypoint Route:";

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Roam Behavior:";

            // comboBoxRoam
            this.comboBoxRoam.FormattingEnabled = true;
            this.comboBoxRoam.Items.AddRange(new object[] { "Barmaid", "Bartender", "Guard", "Immobile", "Mobile with Stops", "Mobile without Stops", "Random NPC Activities" });
            this.comboBoxRoam.Location = new System.Drawing.Point(124, 111);
            this.comboBoxRoam.Name = "comboBoxRoam";
            this.comboBoxRoam.Size = new System.Drawing.Size(254, 21);
            this.comboBoxRoam.Sorted = true;
            this.comboBoxRoam.TabIndex = 2;
            this.comboBoxRoam.SelectedIndexChanged += new System.EventHandler(this.comboBoxRoam_SelectedIndexChanged);

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Combat Behavior:";

            // comboBoxCombat
            this.comboBoxCombat.FormattingEnabled = true;
            this.comboBoxCombat.Items.AddRange(new object[] { "Ambusher", "Cowardly", "Defensive", "Magic", "Offensive", "Ranged" });
            this.comboBoxCombat.Location = new System.Drawing.Point(124, 84);
            this.comboBoxCombat.Name = "comboBoxCombat";
            this.comboBoxCombat.Size = new System.Drawing.Size(254, 21);
            this.comboBoxCombat.Sorted = true;
            this.comboBoxCombat.TabIndex = 1;
            this.comboBoxCombat.SelectedIndexChanged += new System.EventHandler(this.comboBoxCombat_SelectedIndexChanged);

            // textBoxRoamRange
            this.textBoxRoamRange.Location = new System.Drawing.Point(124, 192);
            this.textBoxRoamRange.Mask = "000";
            this.textBoxRoamRange.Name = "textBoxRoamRange";
            this.textBoxRoamRange.Size = new System.Drawing.Size(30, 20);
            this.textBoxRoamRange.TabIndex = 5;
            this.textBoxRoamRange.TextChanged += new System.EventHandler(this.textBoxRoamRange_TextChanged);

            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(45, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Roam Range:";

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Spawn In Condition:";

            // comboBoxSpawnIn
            this.comboBoxSpawnIn.FormattingEnabled = true;
            this.comboBoxSpawnIn.Items.AddRange(new object[] { "Dead", "Prone", "Sleep at Night", "Sleep Constantly", "Stealthy" });
            this.comboBoxSpawnIn.Location = new System.Drawing.Point(124, 57);
            this.comboBoxSpawnIn.Name = "comboBoxSpawnIn";
            this.comboBoxSpawnIn.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSpawnIn.Sorted = true;
            this.comboBoxSpawnIn.TabIndex = 0;
            this.comboBoxSpawnIn.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpawnIn_SelectedIndexChanged);
            this.comboBoxSpawnIn.TextChanged += new System.EventHandler(this.comboBoxSpawnIn_TextChanged);

            // textBoxRandomTaskRange
            this.textBoxRandomTaskRange.Enabled = false;
            this.textBoxRandomTaskRange.Location = new System.Drawing.Point(153, 287);
            this.textBoxRandomTaskRange.Mask = "000";
            this.textBoxRandomTaskRange.Name = "textBoxRandomTaskRange";
            this.textBoxRandomTaskRange.Size = new System.Drawing.Size(30, 20);
            this.textBoxRandomTaskRange.TabIndex = 12;
            this.textBoxRandomTaskRange.TextChanged += new System.EventHandler(this.textBoxRandomTaskRange_TextChanged);

            // labelRandomTaskRange
            this.labelRandomTaskRange.AutoSize = true;
            this.labelRandomTaskRange.Enabled = false;
            this.labelRandomTaskRange.Location = new System.Drawing.Point(20, 290);
            this.labelRandomTaskRange.Name = "labelRandomTaskRange";
            this.labelRandomTaskRange.Size = new System.Drawing.Size(112, 13);
            this.labelRandomTaskRange.TabIndex = 21;
            this.labelRandomTaskRange.Text = "Random Task Range:";

            // buttonCancel
            this.buttonCancel.Location = new System.Drawing.Point(15, 397);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonCancel.TabIndex = 101;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

            // buttonFinish
            this.buttonFinish.Location = new System.Drawing.Point(827, 397);
            this.buttonFinish.Name = "buttonFinish";
            this.buttonFinish.Size = new System.Drawing.Size(106, 33);
            this.buttonFinish.TabIndex = 102;
            this.buttonFinish.Text = "&Finish";
            this.buttonFinish.UseVisualStyleBackColor = true;
            this.buttonFinish.Click += new System.EventHandler(this.buttonFinish_Click);

            // groupBoxNPCActivities
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxUnEquip);
            this.groupBoxNPCActivities.Controls.Add(this.label9);
            this.groupBoxNPCActivities.Controls.Add(this.labelRandomTaskRange);
            this.groupBoxNPCActivities.Controls.Add(this.textBoxRandomTaskRange);
            this.groupBoxNPCActivities.Controls.Add(this.comboBoxNPCTaskFreq);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB13);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB12);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB11);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB10);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB9);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB8);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB7);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB6);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB5);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB4);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB3);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB2);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActiviesB1);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies31);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies30);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies29);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies28);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies27);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies26);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies25);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies24);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies23);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies22);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies21);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies20);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies19);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies18);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies17);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies16);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies15);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies14);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies13);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies12);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies11);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies10);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies9);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies8);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies7);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies6);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies5);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies4);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies3);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies2);
            this.groupBoxNPCActivities.Controls.Add(this.checkBoxActivies1);
            this.groupBoxNPCActivities.Enabled = false;
            this.groupBoxNPCActivities.Location = new System.Drawing.Point(484, 12);
            this.groupBoxNPCActivities.Name = "groupBoxNPCActivities";
            this.groupBoxNPCActivities.Size = new System.Drawing.Size(446, 354);
            this.groupBoxNPCActivities.TabIndex = 10;
            this.groupBoxNPCActivities.TabStop = false;
            this.groupBoxNPCActivities.Text = "Random NPC Activities";

            // checkBoxUnEquip
            this.checkBoxUnEquip.AutoSize = true;
            this.checkBoxUnEquip.Checked = true;
            this.checkBoxUnEquip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxUnEquip.Location = new System.Drawing.Point(286, 289);
            this.checkBoxUnEquip.Name = "checkBoxUnEquip";
            this.checkBoxUnEquip.Size = new System.Drawing.Size(154, 17);
            this.checkBoxUnEquip.TabIndex = 24;
            this.checkBoxUnEquip.Text = "Unequip During Animations";
            this.checkBoxUnEquip.UseVisualStyleBackColor = true;
            this.checkBoxUnEquip.CheckedChanged += new System.EventHandler(this.checkBoxUnEquip_CheckedChanged);

            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 315);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(127, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Change Task Frequency:";

            // comboBoxNPCTaskFreq
            this.comboBoxNPCTaskFreq.FormattingEnabled = true;
            this.comboBoxNPCTaskFreq.Items.AddRange(new object[] { "Do Not Change", "Hourly", "Twice a Day", "Three Times a Day", "Four Times a Day", "Six Times a Day", "Twelve Times a Day" });
            this.comboBoxNPCTaskFreq.Location = new System.Drawing.Point(153, 312);
            this.comboBoxNPCTaskFreq.Name = "comboBoxNPCTaskFreq";
            this.comboBoxNPCTaskFreq.Size = new System.Drawing.Size(121, 21);
            this.comboBoxNPCTaskFreq.TabIndex = 100;
            this.comboBoxNPCTaskFreq.SelectedIndexChanged += new System.EventHandler(this.comboBoxNPCTaskFreq_SelectedIndexChanged);

            // checkBoxActiviesB13
            this.checkBoxActiviesB13.AutoSize = true;
            this.checkBoxActiviesB13.Location = new System.Drawing.Point(337, 252);
            this.checkBoxActiviesB13.Name = "checkBoxActiviesB13";
            this.checkBoxActiviesB13.Size = new System.Drawing.Size(57, 17);
            this.checkBoxActiviesB13.TabIndex = 56;
            this.checkBoxActiviesB13.Tag = "4096";
            this.checkBoxActiviesB13.Text = "Mingle";
            this.checkBoxActiviesB13.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB13.Visible = false;
            this.checkBoxActiviesB13.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB13_CheckedChanged);

            // checkBoxActiviesB12
            this.checkBoxActiviesB12.AutoSize = true;
            this.checkBoxActiviesB12.Location = new System.Drawing.Point(337, 229);
            this.checkBoxActiviesB12.Name = "checkBoxActiviesB12";
            this.checkBoxActiviesB12.Size = new System.Drawing.Size(56, 17);
            this.checkBoxActiviesB12.TabIndex = 52;
            this.checkBoxActiviesB12.Tag = "2048";
            this.checkBoxActiviesB12.Text = "Cower";
            this.checkBoxActiviesB12.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB12.Visible = false;
            this.checkBoxActiviesB12.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB12_CheckedChanged);

            // checkBoxActiviesB11
            this.checkBoxActiviesB11.AutoSize = true;
            this.checkBoxActiviesB11.Location = new System.Drawing.Point(337, 206);
            this.checkBoxActiviesB11.Name = "checkBoxActiviesB11";
            this.checkBoxActiviesB11.Size = new System.Drawing.Size(69, 17);
            this.checkBoxActiviesB11.TabIndex = 48;
            this.checkBoxActiviesB11.Tag = "1024";
            this.checkBoxActiviesB11.Text = "Weeding";
            this.checkBoxActiviesB11.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB11.Visible = false;
            this.checkBoxActiviesB11.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB11_CheckedChanged);

            // checkBoxActiviesB10
            this.checkBoxActiviesB10.AutoSize = true;
            this.checkBoxActiviesB10.Location = new System.Drawing.Point(337, 183);
            this.checkBoxActiviesB10.Name = "checkBoxActiviesB10";
            this.checkBoxActiviesB10.Size = new System.Drawing.Size(59, 17);
            this.checkBoxActiviesB10.TabIndex = 44;
            this.checkBoxActiviesB10.Tag = "512";
            this.checkBoxActiviesB10.Text = "Shovel";
            this.checkBoxActiviesB10.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB10.Visible = false;
            this.checkBoxActiviesB10.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB10_CheckedChanged);

            // checkBoxActiviesB9
            this.checkBoxActiviesB9.AutoSize = true;
            this.checkBoxActiviesB9.Location = new System.Drawing.Point(337, 160);
            this.checkBoxActiviesB9.Name = "checkBoxActiviesB9";
            this.checkBoxActiviesB9.Size = new System.Drawing.Size(84, 17);
            this.checkBoxActiviesB9.TabIndex = 40;
            this.checkBoxActiviesB9.Tag = "256";
            this.checkBoxActiviesB9.Text = "Slow Dance";
            this.checkBoxActiviesB9.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB9.Visible = false;
            this.checkBoxActiviesB9.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB9_CheckedChanged);

            // checkBoxActiviesB8
            this.checkBoxActiviesB8.AutoSize = true;
            this.checkBoxActiviesB8.Location = new System.Drawing.Point(337, 137);
            this.checkBoxActiviesB8.Name = "checkBoxActiviesB8";
            this.checkBoxActiviesB8.Size = new System.Drawing.Size(47, 17);
            this.checkBoxActiviesB8.TabIndex = 36;
            this.checkBoxActiviesB8.Tag = "128";
            this.checkBoxActiviesB8.Text = "Clap";
            this.checkBoxActiviesB8.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB8.Visible = false;
            this.checkBoxActiviesB8.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB8_CheckedChanged);

            // checkBoxActiviesB7
            this.checkBoxActiviesB7.AutoSize = true;
            this.checkBoxActiviesB7.Location = new System.Drawing.Point(337, 114);
            this.checkBoxActiviesB7.Name = "checkBoxActiviesB7";
            this.checkBoxActiviesB7.Size = new System.Drawing.Size(59, 17);
            this.checkBoxActiviesB7.TabIndex = 32;
            this.checkBoxActiviesB7.Tag = "64";
            this.checkBoxActiviesB7.Text = "Sweep";
            this.checkBoxActiviesB7.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB7.Visible = false;
            this.checkBoxActiviesB7.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB7_CheckedChanged);

            // checkBoxActiviesB6
            this.checkBoxActiviesB6.AutoSize = true;
            this.checkBoxActiviesB6.Location = new System.Drawing.Point(337, 91);
            this.checkBoxActiviesB6.Name = "checkBoxActiviesB6";
            this.checkBoxActiviesB6.Size = new System.Drawing.Size(61, 17);
            this.checkBoxActiviesB6.TabIndex = 28;
            this.checkBoxActiviesB6.Tag = "32";
            this.checkBoxActiviesB6.Text = "Instruct";
            this.checkBoxActiviesB6.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB6.Visible = false;
            this.checkBoxActiviesB6.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB6_CheckedChanged);

            // checkBoxActiviesB5
            this.checkBoxActiviesB5.AutoSize = true;
            this.checkBoxActiviesB5.Location = new System.Drawing.Point(337, 68);
            this.checkBoxActiviesB5.Name = "checkBoxActiviesB5";
            this.checkBoxActiviesB5.Size = new System.Drawing.Size(47, 17);
            this.checkBoxActiviesB5.TabIndex = 24;
            this.checkBoxActiviesB5.Tag = "16";
            this.checkBoxActiviesB5.Text = "Talk";
            this.checkBoxActiviesB5.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB5.Visible = false;
            this.checkBoxActiviesB5.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB5_CheckedChanged);

            // checkBoxActiviesB4
            this.checkBoxActiviesB4.AutoSize = true;
            this.checkBoxActiviesB4.Location = new System.Drawing.Point(337, 45);
            this.checkBoxActiviesB4.Name = "checkBoxActiviesB4";
            this.checkBoxActiviesB4.Size = new System.Drawing.Size(54, 17);
            this.checkBoxActiviesB4.TabIndex = 20;
            this.checkBoxActiviesB4.Tag = "8";
            this.checkBoxActiviesB4.Text = "(TBD)";
            this.checkBoxActiviesB4.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB4.Visible = false;
            this.checkBoxActiviesB4.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB4_CheckedChanged);

            // checkBoxActiviesB3
            this.checkBoxActiviesB3.AutoSize = true;
            this.checkBoxActiviesB3.Location = new System.Drawing.Point(337, 22);
            this.checkBoxActiviesB3.Name = "checkBoxActiviesB3";
            this.checkBoxActiviesB3.Size = new System.Drawing.Size(56, 17);
            this.checkBoxActiviesB3.TabIndex = 16;
            this.checkBoxActiviesB3.Tag = "4";
            this.checkBoxActiviesB3.Text = "Sentry";
            this.checkBoxActiviesB3.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB3.Visible = false;
            this.checkBoxActiviesB3.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB3_CheckedChanged);

            // checkBoxActiviesB2
            this.checkBoxActiviesB2.AutoSize = true;
            this.checkBoxActiviesB2.Location = new System.Drawing.Point(235, 252);
            this.checkBoxActiviesB2.Name = "checkBoxActiviesB2";
            this.checkBoxActiviesB2.Size = new System.Drawing.Size(52, 17);
            this.checkBoxActiviesB2.TabIndex = 55;
            this.checkBoxActiviesB2.Tag = "2";
            this.checkBoxActiviesB2.Text = "Work";
            this.checkBoxActiviesB2.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB2.Visible = false;
            this.checkBoxActiviesB2.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB2_CheckedChanged);

            // checkBoxActiviesB1
            this.checkBoxActiviesB1.AutoSize = true;
            this.checkBoxActiviesB1.Location = new System.Drawing.Point(235, 229);
            this.checkBoxActiviesB1.Name = "checkBoxActiviesB1";
            this.checkBoxActiviesB1.Size = new System.Drawing.Size(79, 17);
            this.checkBoxActiviesB1.TabIndex = 51;
            this.checkBoxActiviesB1.Tag = "1";
            this.checkBoxActiviesB1.Text = "Tend Store";
            this.checkBoxActiviesB1.UseVisualStyleBackColor = true;
            this.checkBoxActiviesB1.Visible = false;
            this.checkBoxActiviesB1.CheckedChanged += new System.EventHandler(this.checkBoxActiviesB1_CheckedChanged);

            // checkBoxActivies31
            this.checkBoxActivies31.AutoSize = true;
            this.checkBoxActivies31.Location = new System.Drawing.Point(235, 206);
            this.checkBoxActivies31.Name = "checkBoxActivies31";
            this.checkBoxActivies31.Size = new System.Drawing.Size(76, 17);
            this.checkBoxActivies31.TabIndex = 47;
            this.checkBoxActivies31.Tag = "1073741824";
            this.checkBoxActivies31.Text = "Sit Ground";
            this.checkBoxActivies31.UseVisualStyleBackColor = true;
            this.checkBoxActivies31.Visible = false;
            this.checkBoxActivies31.CheckedChanged += new System.EventHandler(this.checkBoxActivies31_CheckedChanged);

            // checkBoxActivies30
            this.checkBoxActivies30.AutoSize = true;
            this.checkBoxActivies30.Location = new System.Drawing.Point(235, 183);
            this.checkBoxActivies30.Name = "checkBoxActivies30";
            this.checkBoxActivies30.Size = new System.Drawing.Size(48, 17);
            this.checkBoxActivies30.TabIndex = 43;
            this.checkBoxActivies30.Tag = "536870912";
            this.checkBoxActivies30.Text = "Hide";
            this.checkBoxActivies30.UseVisualStyleBackColor = true;
            this.checkBoxActivies30.Visible = false;
            this.checkBoxActivies30.CheckedChanged += new System.EventHandler(this.checkBoxActivies30_CheckedChanged);

            // checkBoxActivies29
            this.checkBoxActivies29.AutoSize = true;
            this.checkBoxActivies29.Location = new System.Drawing.Point(235, 160);
            this.checkBoxActivies29.Name = "checkBoxActivies29";
            this.checkBoxActivies29.Size = new System.Drawing.Size(51, 17);
            this.checkBoxActivies29.TabIndex = 39;
            this.checkBoxActivies29.Tag = "268435456";
            this.checkBoxActivies29.Text = "Seek";
            this.checkBoxActivies29.UseVisualStyleBackColor = true;
            this.checkBoxActivies29.Visible = false;
            this.checkBoxActivies29.CheckedChanged += new System.EventHandler(this.checkBoxActivies29_CheckedChanged);

            // checkBoxActivies28
            this.checkBoxActivies28.AutoSize = true;
            this.checkBoxActivies28.Location = new System.Drawing.Point(235, 137);
            this.checkBoxActivies28.Name = "checkBoxActivies28";
            this.checkBoxActivies28.Size = new System.Drawing.Size(54, 17);
            this.checkBoxActivies28.TabIndex = 35;
            this.checkBoxActivies28.Tag = "134217728";
            this.checkBoxActivies28.Text = "(TBD)";
            this.checkBoxActivies28.UseVisualStyleBackColor = true;
            this.checkBoxActivies28.Visible = false;
            this.checkBoxActivies28.CheckedChanged += new System.EventHandler(this.checkBoxActivies28_CheckedChanged);

            // checkBoxActivies27
            this.checkBoxActivies27.AutoSize = true;
            this.checkBoxActivies27.Location = new System.Drawing.Point(235, 114);
            this.checkBoxActivies27.Name = "checkBoxActivies27";
            this.checkBoxActivies27.Size = new System.Drawing.Size(79, 17);
            this.checkBoxActivies27.TabIndex = 31;
            this.checkBoxActivies27.Tag = "67108864";
            this.checkBoxActivies27.Text = "Sit && Fidget";
            this.checkBoxActivies27.UseVisualStyleBackColor = true;
            this.checkBoxActivies27.CheckedChanged += new System.EventHandler(this.checkBoxActivies27_CheckedChanged);

            // checkBoxActivies26
            this.checkBoxActivies26.AutoSize = true;
            this.checkBoxActivies26.Location = new System.Drawing.Point(235, 91);
            this.checkBoxActivies26.Name = "checkBoxActivies26";
            this.checkBoxActivies26.Size = new System.Drawing.Size(88, 17);
            this.checkBoxActivies26.TabIndex = 27;
            this.checkBoxActivies26.Tag = "33554432";
            this.checkBoxActivies26.Text = "Animal Graze";
            this.checkBoxActivies26.UseVisualStyleBackColor = true;
            this.checkBoxActivies26.CheckedChanged += new System.EventHandler(this.checkBoxActivies26_CheckedChanged);

            // checkBoxActivies25
            this.checkBoxActivies25.AutoSize = true;
            this.checkBoxActivies25.Location = new System.Drawing.Point(235, 68);
            this.checkBoxActivies25.Name = "checkBoxActivies25";
            this.checkBoxActivies25.Size = new System.Drawing.Size(51, 17);
            this.checkBoxActivies25.TabIndex = 23;
            this.checkBoxActivies25.Tag = "16777216";
            this.checkBoxActivies25.Text = "Drink";
            this.checkBoxActivies25.UseVisualStyleBackColor = true;
            this.checkBoxActivies25.CheckedChanged += new System.EventHandler(this.checkBoxActivies25_CheckedChanged);

            // checkBoxActivies24
            this.checkBoxActivies24.AutoSize = true;
            this.checkBoxActivies24.Location = new System.Drawing.Point(235, 45);
            this.checkBoxActivies24.Name = "checkBoxActivies24";
            this.checkBoxActivies24.Size = new System.Drawing.Size(76, 17);
            this.checkBoxActivies24.TabIndex = 19;
            this.checkBoxActivies24.Tag = "8388608";
            this.checkBoxActivies24.Text = "Bard Song";
            this.checkBoxActivies24.UseVisualStyleBackColor = true;
            this.checkBoxActivies24.CheckedChanged += new System.EventHandler(this.checkBoxActivies24_CheckedChanged);

            // checkBoxActivies23
            this.checkBoxActivies23.AutoSize = true;
            this.checkBoxActivies23.Location = new System.Drawing.Point(235, 22);
            this.checkBoxActivies23.Name = "checkBoxActivies23";
            this.checkBoxActivies23.Size = new System.Drawing.Size(77, 17);
            this.checkBoxActivies23.TabIndex = 15;
            this.checkBoxActivies23.Tag = "4194304";
            this.checkBoxActivies23.Text = "Kneel Talk";
            this.checkBoxActivies23.UseVisualStyleBackColor = true;
            this.checkBoxActivies23.CheckedChanged += new System.EventHandler(this.checkBoxActivies23_CheckedChanged);

            // checkBoxActivies22
            this.checkBoxActivies22.AutoSize = true;
            this.checkBoxActivies22.Location = new System.Drawing.Point(125, 252);
            this.checkBoxActivies22.Name = "checkBoxActivies22";
            this.checkBoxActivies22.Size = new System.Drawing.Size(65, 17);
            this.checkBoxActivies22.TabIndex = 54;
            this.checkBoxActivies22.Tag = "2097152";
            this.checkBoxActivies22.Text = "Worship";
            this.checkBoxActivies22.UseVisualStyleBackColor = true;
            this.checkBoxActivies22.CheckedChanged += new System.EventHandler(this.checkBoxActivies22_CheckedChanged);

            // checkBoxActivies21
            this.checkBoxActivies21.AutoSize = true;
            this.checkBoxActivies21.Location = new System.Drawing.Point(125, 229);
            this.checkBoxActivies21.Name = "checkBoxActivies21";
            this.checkBoxActivies21.Size = new System.Drawing.Size(54, 17);
            this.checkBoxActivies21.TabIndex = 50;
            this.checkBoxActivies21.Tag = "1048576";
            this.checkBoxActivies21.Text = "Taunt";
            this.checkBoxActivies21.UseVisualStyleBackColor = true;
            this.checkBoxActivies21.CheckedChanged += new System.EventHandler(this.checkBoxActivies21_CheckedChanged);

            // checkBoxActivies20
            this.checkBoxActivies20.AutoSize = true;
            this.checkBoxActivies20.Location = new System.Drawing.Point(125, 206);
            this.checkBoxActivies20.Name = "checkBoxActivies20";
            this.checkBoxActivies20.Size = new System.Drawing.Size(78, 17);
            this.checkBoxActivies20.TabIndex = 46;
            this.checkBoxActivies20.Tag = "524288";
            this.checkBoxActivies20.Text = "Forge Multi";
            this.checkBoxActivies20.UseVisualStyleBackColor = true;
            this.checkBoxActivies20.CheckedChanged += new System.EventHandler(this.checkBoxActivies20_CheckedChanged);

            // checkBoxActivies19
            this.checkBoxActivies19.AutoSize = true;
            this.checkBoxActivies19.Location = new System.Drawing.Point(125, 183);
            this.checkBoxActivies19.Name = "checkBoxActivies19";
            this.checkBoxActivies19.Size = new System.Drawing.Size(90, 17);
            this.checkBoxActivies19.TabIndex = 42;
            this.checkBoxActivies19.Tag = "262144";
            this.checkBoxActivies19.Text = "Cooking Multi";
            this.checkBoxActivies19.UseVisualStyleBackColor = true;
            this.checkBoxActivies19.CheckedChanged += new System.EventHandler(this.checkBoxActivies19_CheckedChanged);

            // checkBoxActivies18
            this.checkBoxActivies18.AutoSize = true;
            this.checkBoxActivies18.Location = new System.Drawing.Point(125, 160);
            this.checkBoxActivies18.Name = "checkBoxActivies18";
            this.checkBoxActivies18.Size = new System.Drawing.Size(88, 17);
            this.checkBoxActivies18.TabIndex = 38;
            this.checkBoxActivies18.Tag = "131072";
            this.checkBoxActivies18.Text = "Training Two";
            this.checkBoxActivies18.UseVisualStyleBackColor = true;
            this.checkBoxActivies18.CheckedChanged += new System.EventHandler(this.checkBoxActivies18_CheckedChanged);

            // checkBoxActivies17
            this.checkBoxActivies17.AutoSize = true;
            this.checkBoxActivies17.Location = new System.Drawing.Point(125, 137);
            this.checkBoxActivies17.Name = "checkBoxActivies17";
            this.checkBoxActivies17.Size = new System.Drawing.Size(87, 17);
            this.checkBoxActivies17.TabIndex = 34;
            this.checkBoxActivies17.Tag = "65536";
            this.checkBoxActivies17.Text = "Training One";
            this.checkBoxActivies17.UseVisualStyleBackColor = true;
            this.checkBoxActivies17.CheckedChanged += new System.EventHandler(this.checkBoxActivies17_CheckedChanged);

            // checkBoxActivies16
            this.checkBoxActivies16.AutoSize = true;
            this.checkBoxActivies16.Location = new System.Drawing.Point(125, 114);
            this.checkBoxActivies16.Name = "checkBoxActivies16";
            this.checkBoxActivies16.Size = new System.Drawing.Size(54, 17);
            this.checkBoxActivies16.TabIndex = 30;
            this.checkBoxActivies16.Tag = "32768";
            this.checkBoxActivies16.Text = "Cheer";
            this.checkBoxActivies16.UseVisualStyleBackColor = true;
            this.checkBoxActivies16.CheckedChanged += new System.EventHandler(this.checkBoxActivies16_CheckedChanged);

            // checkBoxActivies15
            this.checkBoxActivies15.AutoSize = true;
            this.checkBoxActivies15.Location = new System.Drawing.Point(125, 91);
            this.checkBoxActivies15.Name = "checkBoxActivies15";
            this.checkBoxActivies15.Size = new System.Drawing.Size(66, 17);
            this.checkBoxActivies15.TabIndex = 26;
            this.checkBoxActivies15.Tag = "16384";
            this.checkBoxActivies15.Text = "Sit && Eat";
            this.checkBoxActivies15.UseVisualStyleBackColor = true;
            this.checkBoxActivies15.CheckedChanged += new System.EventHandler(this.checkBoxActivies15_CheckedChanged);

            // checkBoxActivies14
            this.checkBoxActivies14.AutoSize = true;
            this.checkBoxActivies14.Location = new System.Drawing.Point(125, 68);
            this.checkBoxActivies14.Name = "checkBoxActivies14";
            this.checkBoxActivies14.Size = new System.Drawing.Size(38, 17);
            this.checkBoxActivies14.TabIndex = 22;
            this.checkBoxActivies14.Tag = "8192";
            this.checkBoxActivies14.Text = "Sit";
            this.checkBoxActivies14.UseVisualStyleBackColor = true;
            this.checkBoxActivies14.CheckedChanged += new System.EventHandler(this.checkBoxActivies14_CheckedChanged);

            // checkBoxActivies13
            this.checkBoxActivies13.AutoSize = true;
            this.checkBoxActivies13.Location = new System.Drawing.Point(125, 45);
            this.checkBoxActivies13.Name = "checkBoxActivies13";
            this.checkBoxActivies13.Size = new System.Drawing.Size(76, 17);
            this.checkBoxActivies13.TabIndex = 18;
            this.checkBoxActivies13.Tag = "4096";
            this.checkBoxActivies13.Text = "Sit && Read";
            this.checkBoxActivies13.UseVisualStyleBackColor = true;
            this.checkBoxActivies13.CheckedChanged += new System.EventHandler(this.checkBoxActivies13_CheckedChanged);

            // checkBoxActivies12
            this.checkBoxActivies12.AutoSize = true;
            this.checkBoxActivies12.Location = new System.Drawing.Point(125, 22);
            this.checkBoxActivies12.Name = "checkBoxActivies12";
            this.checkBoxActivies12.Size = new System.Drawing.Size(67, 17);
            this.checkBoxActivies12.TabIndex = 14;
            this.checkBoxActivies12.Tag = "2048";
            this.checkBoxActivies12.Text = "Meditate";
            this.checkBoxActivies12.UseVisualStyleBackColor = true;
            this.checkBoxActivies12.CheckedChanged += new System.EventHandler(this.checkBoxActivies12_CheckedChanged);

            // checkBoxActivies11
            this.checkBoxActivies11.AutoSize = true;
            this.checkBoxActivies11.Location = new System.Drawing.Point(23, 252);
            this.checkBoxActivies11.Name = "checkBoxActivies11";
            this.checkBoxActivies11.Size = new System.Drawing.Size(80, 17);
            this.checkBoxActivies11.TabIndex = 53;
            this.checkBoxActivies11.Tag = "1024";
            this.checkBoxActivies11.Text = "Woodsman";
            this.checkBoxActivies11.UseVisualStyleBackColor = true;
            this.checkBoxActivies11.CheckedChanged += new System.EventHandler(this.checkBoxActivies11_CheckedChanged);

            // checkBoxActivies10
            this.checkBoxActivies10.AutoSize = true;
            this.checkBoxActivies10.Location = new System.Drawing.Point(23, 229);
            this.checkBoxActivies10.Name = "checkBoxActivies10";
            this.checkBoxActivies10.Size = new System.Drawing.Size(54, 17);
            this.checkBoxActivies10.TabIndex = 49;
            this.checkBoxActivies10.Tag = "512";
            this.checkBoxActivies10.Text = "Guitar";
            this.checkBoxActivies10.UseVisualStyleBackColor = true;
            this.checkBoxActivies10.CheckedChanged += new System.EventHandler(this.checkBoxActivies10_CheckedChanged);

            // checkBoxActivies9
            this.checkBoxActivies9.AutoSize = true;
            this.checkBoxActivies9.Location = new System.Drawing.Point(23, 206);
            this.checkBoxActivies9.Name = "checkBoxActivies9";
            this.checkBoxActivies9.Size = new System.Drawing.Size(53, 17);
            this.checkBoxActivies9.TabIndex = 45;
            this.checkBoxActivies9.Tag = "256";
            this.checkBoxActivies9.Text = "Forge";
            this.checkBoxActivies9.UseVisualStyleBackColor = true;
            this.checkBoxActivies9.CheckedChanged += new System.EventHandler(this.checkBoxActivies9_CheckedChanged);

            // checkBoxActivies8
            this.checkBoxActivies8.AutoSize = true;
            this.checkBoxActivies8.Location = new System.Drawing.Point(23, 183);
            this.checkBoxActivies8.Name = "checkBoxActivies8";
            this.checkBoxActivies8.Size = new System.Drawing.Size(49, 17);
            this.checkBoxActivies8.TabIndex = 41;
            this.checkBoxActivies8.Tag = "128";
            this.checkBoxActivies8.Text = "Flute";
            this.checkBoxActivies8.UseVisualStyleBackColor = true;
            this.checkBoxActivies8.CheckedChanged += new System.EventHandler(this.checkBoxActivies8_CheckedChanged);

            // checkBoxActivies7
            this.checkBoxActivies7.AutoSize = true;
            this.checkBoxActivies7.Location = new System.Drawing.Point(23, 160);
            this.checkBoxActivies7.Name = "checkBoxActivies7";
            this.checkBoxActivies7.Size = new System.Drawing.Size(51, 17);
            this.checkBoxActivies7.TabIndex = 37;
            this.checkBoxActivies7.Tag = "64";
            this.checkBoxActivies7.Text = "Drum";
            this.checkBoxActivies7.UseVisualStyleBackColor = true;
            this.checkBoxActivies7.CheckedChanged += new System.EventHandler(this.checkBoxActivies7_CheckedChanged);

            // checkBoxActivies6
            this.checkBoxActivies6.AutoSize = true;
            this.checkBoxActivies6.Location = new System.Drawing.Point(23, 137);
            this.checkBoxActivies6.Name = "checkBoxActivies6";
            this.checkBoxActivies6.Size = new System.Drawing.Size(84, 17);
            this.checkBoxActivies6.TabIndex = 33;
            this.checkBoxActivies6.Tag = "32";
            this.checkBoxActivies6.Text = "Male Dance";
            this.checkBoxActivies6.UseVisualStyleBackColor = true;
            this.checkBoxActivies6.CheckedChanged += new System.EventHandler(this.checkBoxActivies6_CheckedChanged);

            // checkBoxActivies5
            this.checkBoxActivies5.AutoSize = true;
            this.checkBoxActivies5.Location = new System.Drawing.Point(23, 114);
            this.checkBoxActivies5.Name = "checkBoxActivies5";
            this.checkBoxActivies5.Size = new System.Drawing.Size(95, 17);
            this.checkBoxActivies5.TabIndex = 29;
            this.checkBoxActivies5.Tag = "16";
            this.checkBoxActivies5.Text = "Female Dance";
            this.checkBoxActivies5.UseVisualStyleBackColor = true;
            this.checkBoxActivies5.CheckedChanged += new System.EventHandler(this.checkBoxActivies5_CheckedChanged);

            // checkBoxActivies4
            this.checkBoxActivies4.AutoSize = true;
            this.checkBoxActivies4.Location = new System.Drawing.Point(23, 91);
            this.checkBoxActivies4.Name = "checkBoxActivies4";
            this.checkBoxActivies4.Size = new System.Drawing.Size(51, 17);
            this.checkBoxActivies4.TabIndex = 25;
            this.checkBoxActivies4.Tag = "8";
            this.checkBoxActivies4.Text = "Cook";
            this.checkBoxActivies4.UseVisualStyleBackColor = true;
            this.checkBoxActivies4.CheckedChanged += new System.EventHandler(this.checkBoxActivies4_CheckedChanged);

            // checkBoxActivies3
            this.checkBoxActivies3.AutoSize = true;
            this.checkBoxActivies3.Location = new System.Drawing.Point(23, 68);
            this.checkBoxActivies3.Name = "checkBoxActivies3";
            this.checkBoxActivies3.Size = new System.Drawing.Size(45, 17);
            this.checkBoxActivies3.TabIndex = 21;
            this.checkBoxActivies3.Tag = "4";
            this.checkBoxActivies3.Text = "Sad";
            this.checkBoxActivies3.UseVisualStyleBackColor = true;
            this.checkBoxActivies3.CheckedChanged += new System.EventHandler(this.checkBoxActivies3_CheckedChanged);

            // checkBoxActivies2
            this.checkBoxActivies2.AutoSize = true;
            this.checkBoxActivies2.Location = new System.Drawing.Point(23, 45);
            this.checkBoxActivies2.Name = "checkBoxActivies2";
            this.checkBoxActivies2.Size = new System.Drawing.Size(53, 17);
            this.checkBoxActivies2.TabIndex = 17;
            this.checkBoxActivies2.Tag = "2";
            this.checkBoxActivies2.Text = "Angry";
            this.checkBoxActivies2.UseVisualStyleBackColor = true;
            this.checkBoxActivies2.CheckedChanged += new System.EventHandler(this.checkBoxActivies2_CheckedChanged);

            // checkBoxActivies1
            this.checkBoxActivies1.AutoSize = true;
            this.checkBoxActivies1.Location = new System.Drawing.Point(23, 22);
            this.checkBoxActivies1.Name = "checkBoxActivies1";
            this.checkBoxActivies1.Size = new System.Drawing.Size(54, 17);
            this.checkBoxActivies1.TabIndex = 13;
            this.checkBoxActivies1.Tag = "1";
            this.checkBoxActivies1.Text = "Agree";
            this.checkBoxActivies1.UseVisualStyleBackColor = true;
            this.checkBoxActivies1.CheckedChanged += new System.EventHandler(this.checkBoxActivies1_CheckedChanged);

            // groupBox2
            this.groupBox2.Controls.Add(this.buttonDeleteProfile);
            this.groupBox2.Controls.Add(this.buttonSaveProfile);
            this.groupBox2.Controls.Add(this.comboBoxProfile);
            this.groupBox2.Location = new System.Drawing.Point(15, 21);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(456, 53);
            this.groupBox2.TabIndex = 103;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Profile";

            // buttonDeleteProfile
            this.buttonDeleteProfile.Location = new System.Drawing.Point(364, 15);
            this.buttonDeleteProfile.Name = "buttonDeleteProfile";
            this.buttonDeleteProfile.Size = new System.Drawing.Size(80, 26);
            this.buttonDeleteProfile.TabIndex = 2;
            this.buttonDeleteProfile.Text = "Delete";
            this.buttonDeleteProfile.UseVisualStyleBackColor = true;
            this.buttonDeleteProfile.Click += new System.EventHandler(this.buttonDeleteProfile_Click);

            // buttonSaveProfile
            this.buttonSaveProfile.Location = new System.Drawing.Point(278, 15);
            this.buttonSaveProfile.Name = "buttonSaveProfile";
            this.buttonSaveProfile.Size = new System.Drawing.Size(80, 26);
            this.buttonSaveProfile.TabIndex = 1;
            this.buttonSaveProfile.Text = "Save";
            this.buttonSaveProfile.UseVisualStyleBackColor = true;
            this.buttonSaveProfile.Click += new System.EventHandler(this.buttonSaveProfile_Click);

            // comboBoxProfile
            this.comboBoxProfile.FormattingEnabled = true;
            this.comboBoxProfile.Location = new System.Drawing.Point(14, 19);
            this.comboBoxProfile.Name = "comboBoxProfile";
            this.comboBoxProfile.Size = new System.Drawing.Size(227, 21);
            this.comboBoxProfile.TabIndex = 0;
            this.comboBoxProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxProfile_SelectedIndexChanged);
            this.comboBoxProfile.TextChanged += new System.EventHandler(this.comboBoxProfile_TextChanged);

            // dataGridViewProfiles
            this.dataGridViewProfiles.AllowUserToAddRows = false;
            this.dataGridViewProfiles.AllowUserToDeleteRows = false;
            this.dataGridViewProfiles.AllowUserToResizeColumns = false;
            this.dataGridViewProfiles.AllowUserToResizeRows = false;
            this.dataGridViewProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.ID,
                this.ProfileName,
                this.LEG_AI_SpawnCondition,
                this.LEG_AI_CombatBehavior,
                this.LEG_AI_MobType,
                this.LEG_AI_WalkRoute,
                this.LEG_AI_MillRange,
                this.LEG_AI_PatrolType,
                this.LEG_AI_SleepChance,
                this.LEG_AI_DayNight,
                this.LEG_AI_BehaviorSet1,
                this.LEG_AI_BehaviorSet2,
                this.LEG_AI_NPCTaskFrequency,
                this.LEG_AI_TaskRange,
                this.LEG_AI_Bartender,
                this.LEG_AI_UnEquip,
                this.LEG_AI_NoPlot,
                this.LEG_AI_InteriorRunRange,
                this.LEG_AI_ExteriorRunRange
            });
            this.dataGridViewProfiles.Location = new System.Drawing.Point(384, 407);
            this.dataGridViewProfiles.Name = "dataGridViewProfiles";
            this.dataGridViewProfiles.Size = new System.Drawing.Size(203, 23);
            this.dataGridViewProfiles.TabIndex = 104;
            this.dataGridViewProfiles.Visible = false;

            // ID
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.Visible = false;

            // ProfileName
            this.ProfileName.HeaderText = "ProfileName";
            this.ProfileName.Name = "ProfileName";
            this.ProfileName.Visible = false;

            // LEG_AI_SpawnCondition
            this.LEG_AI_SpawnCondition.HeaderText = "LEG_AI_SpawnCondition";
            this.LEG_AI_SpawnCondition.Name = "LEG_AI_SpawnCondition";
            this.LEG_AI_SpawnCondition.Visible = false;

            // LEG_AI_CombatBehavior
            this.LEG_AI_CombatBehavior.HeaderText = "LEG_AI_CombatBehavior";
            this.LEG_AI_CombatBehavior.Name = "LEG_AI_CombatBehavior";
            this.LEG_AI_CombatBehavior.Visible = false;

            // LEG_AI_MobType
            this.LEG_AI_MobType.HeaderText = "LEG_AI_MobType";
            this.LEG_AI_MobType.Name = "LEG_AI_MobType";
            this.LEG_AI_MobType.Visible = false;

            // LEG_AI_WalkRoute
            this.LEG_AI_WalkRoute.HeaderText = "LEG_AI_WalkRoute";
            this.LEG_AI_WalkRoute.Name = "LEG_AI_WalkRoute";
            this.LEG_AI_WalkRoute.Visible = false;

            // LEG_AI_MillRange
            this.LEG_AI_MillRange.HeaderText = "LEG_AI_MillRange";
            this.LEG_AI_MillRange.Name = "LEG_AI_MillRange";
            this.LEG_AI_MillRange.Visible = false;

            // LEG_AI_PatrolType
            this.LEG_AI_PatrolType.HeaderText = "LEG_AI_PatrolType";
            this.LEG_AI_PatrolType.Name = "LEG_AI_PatrolType";
            this.LEG_AI_PatrolType.Visible = false;

            // LEG_AI_SleepChance
            this.LEG_AI_SleepChance.HeaderText = "LEG_AI_SleepChance";
            this.LEG_AI_SleepChance.Name = "LEG_AI_SleepChance";
            this.LEG_AI_SleepChance.Visible = false;

            // LEG_AI_DayNight
            this.LEG_AI_DayNight.HeaderText = "LEG_AI_DayNight";
            this.LEG_AI_DayNight.Name = "LEG_AI_DayNight";
            this.LEG_AI_DayNight.Visible = false;

            // LEG_AI_BehaviorSet1
            this.LEG_AI_BehaviorSet1.HeaderText = "LEG_AI_BehaviorSet1";
            this.LEG_AI_BehaviorSet1.Name = "LEG_AI_BehaviorSet1";
            this.LEG_AI_BehaviorSet1.Visible = false;

            // LEG_AI_BehaviorSet2
            this.LEG_AI_BehaviorSet2.HeaderText = "LEG_AI_BehaviorSet2";
            this.LEG_AI_BehaviorSet2.Name = "LEG_AI_BehaviorSet2";
            this.LEG_AI_BehaviorSet2.Visible = false;

            // LEG_AI_NPCTaskFrequency
            this.LEG_AI_NPCTaskFrequency.HeaderText = "LEG_AI_NPCTaskFrequency";
            this.LEG_AI_NPCTaskFrequency.Name = "LEG_AI_NPCTaskFrequency";
            this.LEG_AI_NPCTaskFrequency.Visible = false;

            // LEG_AI_TaskRange
            this.LEG_AI_TaskRange.HeaderText = "LEG_AI_TaskRange";
            this.LEG_AI_TaskRange.Name = "LEG_AI_TaskRange";
            this.LEG_AI_TaskRange.Visible = false;

            // LEG_AI_Bartender
            this.LEG_AI_Bartender.HeaderText = "LEG_AI_Bartender";
            this.LEG_AI_Bartender.Name = "LEG_AI_Bartender";
            this.LEG_AI_Bartender.Visible = false;

            // LEG_AI_UnEquip
            this.LEG_AI_UnEquip.HeaderText = "LEG_AI_UnEquip";
            this.LEG_AI_UnEquip.Name = "LEG_AI_UnEquip";
            this.LEG_AI_UnEquip.Visible = false;

            // LEG_AI_NoPlot
            this.LEG_AI_NoPlot.HeaderText = "LEG_AI_NoPlot";
            this.LEG_AI_NoPlot.Name = "LEG_AI_NoPlot";
            this.LEG_AI_NoPlot.Visible = false;

            // LEG_AI_InteriorRunRange
            this.LEG_AI_InteriorRunRange.HeaderText = "LEG_AI_InteriorRunRange";
            this.LEG_AI_InteriorRunRange.Name = "LEG_AI_InteriorRunRange";
            this.LEG_AI_InteriorRunRange.Visible = false;

            // LEG_AI_ExteriorRunRange
            this.LEG_AI_ExteriorRunRange.HeaderText = "LEG_AI_ExteriorRunRange";
            this.LEG_AI_ExteriorRunRange.Name = "LEG_AI_ExteriorRunRange";
            this.LEG_AI_ExteriorRunRange.Visible = false;

            // CreatureBlueprint
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 442);
            this.Controls.Add(this.dataGridViewProfiles);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxNPCActivities);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonFinish);
            this.Controls.Add(this.groupBox1);
            this.Name = "CreatureBlueprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Creature Blueprint";
            this.Load += new System.EventHandler(this.CreatureBlueprint_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxNPCActivities.ResumeLayout(false);
            this.groupBoxNPCActivities.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.dataGridViewProfiles).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelCreatureName;
        private System.Windows.Forms.Label labelCreatureNameTitle;
        private System.Windows.Forms.TextBox textBoxWaypointRoute;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxRoam;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCombat;
        private System.Windows.Forms.MaskedTextBox textBoxRoamRange;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxSpawnIn;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonFinish;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxPatrolStyle;
        private System.Windows.Forms.MaskedTextBox textBoxSleepChance;
        private System.Windows.Forms.Label labelSleepChance;
        private System.Windows.Forms.CheckBox checkBoxDayNight;
        private System.Windows.Forms.CheckBox checkBoxNoPlot;
        private System.Windows.Forms.MaskedTextBox textBoxIntChaseRange;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox textBoxExtChaseRange;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBoxNPCActivities;
        private System.Windows.Forms.CheckBox checkBoxActiviesB13;
        private System.Windows.Forms.CheckBox checkBoxActiviesB12;
        private System.Windows.Forms.CheckBox checkBoxActiviesB11;
        private System.Windows.Forms.CheckBox checkBoxActiviesB10;
        private System.Windows.Forms.CheckBox checkBoxActiviesB9;
        private System.Windows.Forms.CheckBox checkBoxActiviesB8;
        private System.Windows.Forms.CheckBox checkBoxActiviesB7;
        private System.Windows.Forms.CheckBox checkBoxActiviesB6;
        private System.Windows.Forms.CheckBox checkBoxActiviesB5;
        private System.Windows.Forms.CheckBox checkBoxActiviesB4;
        private System.Windows.Forms.CheckBox checkBoxActiviesB3;
        private System.Windows.Forms.CheckBox checkBoxActiviesB2;
        private System.Windows.Forms.CheckBox checkBoxActiviesB1;
        private System.Windows.Forms.CheckBox checkBoxActivies31;
        private System.Windows.Forms.CheckBox checkBoxActivies30;
        private System.Windows.Forms.CheckBox checkBoxActivies29;
        private System.Windows.Forms.CheckBox checkBoxActivies28;
        private System.Windows.Forms.CheckBox checkBoxActivies27;
        private System.Windows.Forms.CheckBox checkBoxActivies26;
        private System.Windows.Forms.CheckBox checkBoxActivies25;
        private System.Windows.Forms.CheckBox checkBoxActivies24;
        private System.Windows.Forms.CheckBox checkBoxActivies23;
        private System.Windows.Forms.CheckBox checkBoxActivies22;
        private System.Windows.Forms.CheckBox checkBoxActivies21;
        private System.Windows.Forms.CheckBox checkBoxActivies20;
        private System.Windows.Forms.CheckBox checkBoxActivies19;
        private System.Windows.Forms.CheckBox checkBoxActivies18;
        private System.Windows.Forms.CheckBox checkBoxActivies17;
        private System.Windows.Forms.CheckBox checkBoxActivies16;
        private System.Windows.Forms.CheckBox checkBoxActivies15;
        private System.Windows.Forms.CheckBox checkBoxActivies14;
        private System.Windows.Forms.CheckBox checkBoxActivies13;
        private System.Windows.Forms.CheckBox checkBoxActivies12;
        private System.Windows.Forms.CheckBox checkBoxActivies11;
        private System.Windows.Forms.CheckBox checkBoxActivies10;
        private System.Windows.Forms.CheckBox checkBoxActivies9;
        private System.Windows.Forms.CheckBox checkBoxActivies8;
        private System.Windows.Forms.CheckBox checkBoxActivies7;
        private System.Windows.Forms.CheckBox checkBoxActivies6;
        private System.Windows.Forms.CheckBox checkBoxActivies5;
        private System.Windows.Forms.CheckBox checkBoxActivies4;
        private System.Windows.Forms.CheckBox checkBoxActivies3;
        private System.Windows.Forms.CheckBox checkBoxActivies2;
        private System.Windows.Forms.CheckBox checkBoxActivies1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxNPCTaskFreq;
        private System.Windows.Forms.MaskedTextBox textBoxRandomTaskRange;
        private System.Windows.Forms.Label labelRandomTaskRange;
        private System.Windows.Forms.TextBox textBoxBartenderTag;
        private System.Windows.Forms.Label labelBartenderTag;
        private System.Windows.Forms.CheckBox checkBoxUnEquip;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button buttonDeleteProfile;
        private System.Windows.Forms.Button buttonSaveProfile;
        private System.Windows.Forms.ComboBox comboBoxProfile;
        private System.Windows.Forms.DataGridView dataGridViewProfiles;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProfileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_SpawnCondition;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_CombatBehavior;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_MobType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_WalkRoute;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_MillRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_PatrolType;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_SleepChance;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_DayNight;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_BehaviorSet1;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_BehaviorSet2;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_NPCTaskFrequency;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_TaskRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_Bartender;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_UnEquip;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_NoPlot;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_InteriorRunRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn LEG_AI_ExteriorRunRange;
    }
}

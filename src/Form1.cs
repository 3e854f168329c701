/*
 * Builds the fifth and sixth backpack tabs, the creature-target tab and the item catalogue tab,
 * reusing shared key, click and mouse handlers across their list boxes.
 */
using System.Windows;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Management;
using System.Text.RegularExpressions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO.Pipes;
using System.Text;
using System.Net.Sockets;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Media;


namespace Neutral
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Background images and some tooltip texts are loaded by key from the Form1 resources.
		/// </summary>
		private void InitializePages()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Neutral.Form1));
			this.BpBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BpBox1_MouseDown);
			this.tabPage15.BackColor = System.Drawing.Color.SteelBlue;
			this.tabPage15.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("tabPage15.BackgroundImage")));
			this.tabPage15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPage15.Controls.Add(this.label158);
			this.tabPage15.Controls.Add(this.label159);
			this.tabPage15.Controls.Add(this.label160);
			this.tabPage15.Controls.Add(this.label161);
			this.tabPage15.Controls.Add(this.label162);
			this.tabPage15.Controls.Add(this.label163);
			this.tabPage15.Controls.Add(this.BpBoxGroup5);
			this.tabPage15.Controls.Add(this.BpBoxImportant5);
			this.tabPage15.Controls.Add(this.BpBoxMinQty5);
			this.tabPage15.Controls.Add(this.BpBoxValue5);
			this.tabPage15.Controls.Add(this.BpBoxType5);
			this.tabPage15.Controls.Add(this.BpBox5Cor);
			this.tabPage15.Controls.Add(this.BpBox5);
			this.tabPage15.Location = new System.Drawing.Point(4, 24);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.Size = new System.Drawing.Size(626, 338);
			this.tabPage15.TabIndex = 4;
			this.tabPage15.Text = "Bp5";
			this.label158.AutoSize = true;
			this.label158.BackColor = System.Drawing.Color.Transparent;
			this.label158.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label158.ForeColor = System.Drawing.Color.Gold;
			this.label158.Location = new System.Drawing.Point(565, 29);
			this.label158.Name = "label158";
			this.label158.Size = new System.Drawing.Size(49, 14);
			this.label158.TabIndex = 76;
			this.label158.Text = "Group.";
			this.label159.AutoSize = true;
			this.label159.BackColor = System.Drawing.Color.Transparent;
			this.label159.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label159.ForeColor = System.Drawing.Color.Gold;
			this.label159.Location = new System.Drawing.Point(521, 29);
			this.label159.Name = "label159";
			this.label159.Size = new System.Drawing.Size(49, 14);
			this.label159.TabIndex = 75;
			this.label159.Text = "Impor.";
			this.label160.AutoSize = true;
			this.label160.BackColor = System.Drawing.Color.Transparent;
			this.label160.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label160.ForeColor = System.Drawing.Color.Gold;
			this.label160.Location = new System.Drawing.Point(471, 29);
			this.label160.Name = "label160";
			this.label160.Size = new System.Drawing.Size(35, 14);
			this.label160.TabIndex = 74;
			this.label160.Text = "Qty.";
			this.label161.AutoSize = true;
			this.label161.BackColor = System.Drawing.Color.Transparent;
			this.label161.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label161.ForeColor = System.Drawing.Color.Gold;
			this.label161.Location = new System.Drawing.Point(425, 29);
			this.label161.Name = "label161";
			this.label161.Size = new System.Drawing.Size(35, 14);
			this.label161.TabIndex = 73;
			this.label161.Text = "Val.";
			this.label162.AutoSize = true;
			this.label162.BackColor = System.Drawing.Color.Transparent;
			this.label162.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label162.ForeColor = System.Drawing.Color.Gold;
			this.label162.Location = new System.Drawing.Point(161, 29);
			this.label162.Name = "label162";
			this.label162.Size = new System.Drawing.Size(112, 14);
			this.label162.TabIndex = 72;
			this.label162.Text = "Important Level";
			this.label163.AutoSize = true;
			this.label163.BackColor = System.Drawing.Color.Transparent;
			this.label163.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label163.ForeColor = System.Drawing.Color.Gold;
			this.label163.Location = new System.Drawing.Point(0, 28);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(70, 14);
			this.label163.TabIndex = 71;
			this.label163.Text = "Item Name";
			this.BpBoxGroup5.FormattingEnabled = true;
			this.BpBoxGroup5.ItemHeight = 15;
			this.BpBoxGroup5.Location = new System.Drawing.Point(567, 45);
			this.BpBoxGroup5.Name = "BpBoxGroup5";
			this.BpBoxGroup5.Size = new System.Drawing.Size(157, 244);
			this.BpBoxGroup5.TabIndex = 70;
			this.BpBoxGroup5.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxGroup5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxGroup5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxImportant5.FormattingEnabled = true;
			this.BpBoxImportant5.ItemHeight = 15;
			this.BpBoxImportant5.Location = new System.Drawing.Point(520, 45);
			this.BpBoxImportant5.Name = "BpBoxImportant5";
			this.BpBoxImportant5.Size = new System.Drawing.Size(157, 244);
			this.BpBoxImportant5.TabIndex = 27;
			this.BpBoxImportant5.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxImportant5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxImportant5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxMinQty5.FormattingEnabled = true;
			this.BpBoxMinQty5.ItemHeight = 15;
			this.BpBoxMinQty5.Location = new System.Drawing.Point(473, 45);
			this.BpBoxMinQty5.Name = "BpBoxMinQty5";
			this.BpBoxMinQty5.Size = new System.Drawing.Size(128, 244);
			this.BpBoxMinQty5.TabIndex = 26;
			this.BpBoxMinQty5.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxMinQty5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxMinQty5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxValue5.FormattingEnabled = true;
			this.BpBoxValue5.ItemHeight = 15;
			this.BpBoxValue5.Location = new System.Drawing.Point(428, 45);
			this.BpBoxValue5.Name = "BpBoxValue5";
			this.BpBoxValue5.Size = new System.Drawing.Size(233, 244);
			this.BpBoxValue5.TabIndex = 24;
			this.BpBoxValue5.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxValue5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxValue5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxType5.FormattingEnabled = true;
			this.BpBoxType5.ItemHeight = 15;
			this.BpBoxType5.Location = new System.Drawing.Point(161, 45);
			this.BpBoxType5.Name = "BpBoxType5";
			this.BpBoxType5.Size = new System.Drawing.Size(403, 244);
			this.BpBoxType5.TabIndex = 23;
			this.BpBoxType5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxType5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBox5Cor.FormattingEnabled = true;
			this.BpBox5Cor.Items.AddRange(new object[] {
            "Blue Backpack",
            "Red Backpack",
            "Green Backpack"});
			this.BpBox5Cor.Location = new System.Drawing.Point(4, 3);
			this.BpBox5Cor.Name = "BpBox5Cor";
			this.BpBox5Cor.Size = new System.Drawing.Size(609, 23);
			this.BpBox5Cor.TabIndex = 21;
			this.BpBox5Cor.Text = "Bag Type";
			this.BpBox5Cor.SelectionChangeCommitted += new System.EventHandler(this.BpBox1Cor_SelectionChangeCommitted);
			this.BpBox5Cor.MouseEnter += new System.EventHandler(this.BpBox1Cor_MouseEnter);
			this.BpBox5.FormattingEnabled = true;
			this.BpBox5.ItemHeight = 15;
			this.BpBox5.Location = new System.Drawing.Point(0, 45);
			this.BpBox5.Name = "BpBox5";
			this.BpBox5.Size = new System.Drawing.Size(196, 244);
			this.BpBox5.TabIndex = 20;
			this.BpBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBox5.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBox5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BpBox1_MouseDown);
			this.tabPage7.BackColor = System.Drawing.Color.SteelBlue;
			this.tabPage7.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("tabPage7.BackgroundImage")));
			this.tabPage7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPage7.Controls.Add(this.label164);
			this.tabPage7.Controls.Add(this.label165);
			this.tabPage7.Controls.Add(this.label166);
			this.tabPage7.Controls.Add(this.label167);
			this.tabPage7.Controls.Add(this.label168);
			this.tabPage7.Controls.Add(this.label169);
			this.tabPage7.Controls.Add(this.BpBoxGroup6);
			this.tabPage7.Controls.Add(this.BpBoxImportant6);
			this.tabPage7.Controls.Add(this.BpBoxMinQty6);
			this.tabPage7.Controls.Add(this.BpBoxValue6);
			this.tabPage7.Controls.Add(this.BpBoxType6);
			this.tabPage7.Controls.Add(this.BpBox6Cor);
			this.tabPage7.Controls.Add(this.BpBox6);
			this.tabPage7.Location = new System.Drawing.Point(4, 24);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(626, 338);
			this.tabPage7.TabIndex = 5;
			this.tabPage7.Text = "Bp6";
			this.label164.AutoSize = true;
			this.label164.BackColor = System.Drawing.Color.Transparent;
			this.label164.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label164.ForeColor = System.Drawing.Color.Gold;
			this.label164.Location = new System.Drawing.Point(565, 29);
			this.label164.Name = "label164";
			this.label164.Size = new System.Drawing.Size(49, 14);
			this.label164.TabIndex = 76;
			this.label164.Text = "Group.";
			this.label165.AutoSize = true;
			this.label165.BackColor = System.Drawing.Color.Transparent;
			this.label165.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label165.ForeColor = System.Drawing.Color.Gold;
			this.label165.Location = new System.Drawing.Point(521, 29);
			this.label165.Name = "label165";
			this.label165.Size = new System.Drawing.Size(49, 14);
			this.label165.TabIndex = 75;
			this.label165.Text = "Impor.";
			this.label166.AutoSize = true;
			this.label166.BackColor = System.Drawing.Color.Transparent;
			this.label166.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label166.ForeColor = System.Drawing.Color.Gold;
			this.label166.Location = new System.Drawing.Point(471, 29);
			this.label166.Name = "label166";
			this.label166.Size = new System.Drawing.Size(35, 14);
			this.label166.TabIndex = 74;
			this.label166.Text = "Qty.";
			this.label167.AutoSize = true;
			this.label167.BackColor = System.Drawing.Color.Transparent;
			this.label167.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label167.ForeColor = System.Drawing.Color.Gold;
			this.label167.Location = new System.Drawing.Point(425, 29);
			this.label167.Name = "label167";
			this.label167.Size = new System.Drawing.Size(35, 14);
			this.label167.TabIndex = 73;
			this.label167.Text = "Val.";
			this.label168.AutoSize = true;
			this.label168.BackColor = System.Drawing.Color.Transparent;
			this.label168.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label168.ForeColor = System.Drawing.Color.Gold;
			this.label168.Location = new System.Drawing.Point(161, 29);
			this.label168.Name = "label168";
			this.label168.Size = new System.Drawing.Size(112, 14);
			this.label168.TabIndex = 72;
			this.label168.Text = "Important Level";
			this.label169.AutoSize = true;
			this.label169.BackColor = System.Drawing.Color.Transparent;
			this.label169.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label169.ForeColor = System.Drawing.Color.Gold;
			this.label169.Location = new System.Drawing.Point(0, 28);
			this.label169.Name = "label169";
			this.label169.Size = new System.Drawing.Size(70, 14);
			this.label169.TabIndex = 71;
			this.label169.Text = "Item Name";
			this.BpBoxGroup6.FormattingEnabled = true;
			this.BpBoxGroup6.ItemHeight = 15;
			this.BpBoxGroup6.Location = new System.Drawing.Point(567, 45);
			this.BpBoxGroup6.Name = "BpBoxGroup6";
			this.BpBoxGroup6.Size = new System.Drawing.Size(157, 244);
			this.BpBoxGroup6.TabIndex = 70;
			this.BpBoxGroup6.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxGroup6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxGroup6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxImportant6.FormattingEnabled = true;
			this.BpBoxImportant6.ItemHeight = 15;
			this.BpBoxImportant6.Location = new System.Drawing.Point(520, 45);
			this.BpBoxImportant6.Name = "BpBoxImportant6";
			this.BpBoxImportant6.Size = new System.Drawing.Size(157, 244);
			this.BpBoxImportant6.TabIndex = 28;
			this.BpBoxImportant6.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxImportant6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxImportant6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxMinQty6.FormattingEnabled = true;
			this.BpBoxMinQty6.ItemHeight = 15;
			this.BpBoxMinQty6.Location = new System.Drawing.Point(473, 45);
			this.BpBoxMinQty6.Name = "BpBoxMinQty6";
			this.BpBoxMinQty6.Size = new System.Drawing.Size(128, 244);
			this.BpBoxMinQty6.TabIndex = 27;
			this.BpBoxMinQty6.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxMinQty6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxMinQty6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxValue6.FormattingEnabled = true;
			this.BpBoxValue6.ItemHeight = 15;
			this.BpBoxValue6.Location = new System.Drawing.Point(428, 45);
			this.BpBoxValue6.Name = "BpBoxValue6";
			this.BpBoxValue6.Size = new System.Drawing.Size(233, 244);
			this.BpBoxValue6.TabIndex = 26;
			this.BpBoxValue6.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.BpBoxValue6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxValue6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBoxType6.FormattingEnabled = true;
			this.BpBoxType6.ItemHeight = 15;
			this.BpBoxType6.Location = new System.Drawing.Point(161, 45);
			this.BpBoxType6.Name = "BpBoxType6";
			this.BpBoxType6.Size = new System.Drawing.Size(403, 244);
			this.BpBoxType6.TabIndex = 25;
			this.BpBoxType6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBoxType6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBox6Cor.FormattingEnabled = true;
			this.BpBox6Cor.Items.AddRange(new object[] {
            "Blue Backpack",
            "Red Backpack",
            "Green Backpack"});
			this.BpBox6Cor.Location = new System.Drawing.Point(4, 3);
			this.BpBox6Cor.Name = "BpBox6Cor";
			this.BpBox6Cor.Size = new System.Drawing.Size(609, 23);
			this.BpBox6Cor.TabIndex = 24;
			this.BpBox6Cor.Text = "Bag Type";
			this.BpBox6Cor.SelectionChangeCommitted += new System.EventHandler(this.BpBox1Cor_SelectionChangeCommitted);
			this.BpBox6Cor.MouseEnter += new System.EventHandler(this.BpBox1Cor_MouseEnter);
			this.BpBox6.FormattingEnabled = true;
			this.BpBox6.ItemHeight = 15;
			this.BpBox6.Location = new System.Drawing.Point(0, 45);
			this.BpBox6.Name = "BpBox6";
			this.BpBox6.Size = new System.Drawing.Size(196, 244);
			this.BpBox6.TabIndex = 23;
			this.BpBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.BpBox6.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BpBox1_KeyUp);
			this.BpBox6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BpBox1_MouseDown);
			this.tabControl1.Controls.Add(this.WaypointerTab);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.ItemsTab);
			this.tabControl1.Controls.Add(this.MagicTab);
			this.tabControl1.Controls.Add(this.ItemTab);
			this.tabControl1.Controls.Add(this.tabPage17);
			this.tabControl1.Controls.Add(this.tabPage18);
			this.tabControl1.Controls.Add(this.tabPage8);
			this.tabControl1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(-6, 27);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(641, 482);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.Tag = "";
			this.tabPage1.BackColor = System.Drawing.Color.SteelBlue;
			this.tabPage1.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("tabPage1.BackgroundImage")));
			this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPage1.Controls.Add(this.checkBox24);
			this.tabPage1.Controls.Add(this.comboBox11);
			this.tabPage1.Controls.Add(this.checkBox9);
			this.tabPage1.Controls.Add(this.comboBox4);
			this.tabPage1.Controls.Add(this.textBox39);
			this.tabPage1.Controls.Add(this.textBox40);
			this.tabPage1.Controls.Add(this.textBox8);
			this.tabPage1.Controls.Add(this.monster_box_diagonal);
			this.tabPage1.Controls.Add(this.monster_box_maxhp);
			this.tabPage1.Controls.Add(this.monster_box_minhp);
			this.tabPage1.Controls.Add(this.monster_box_order);
			this.tabPage1.Controls.Add(this.monster_box_danger);
			this.tabPage1.Controls.Add(this.textBox5);
			this.tabPage1.Controls.Add(this.textBox7);
			this.tabPage1.Controls.Add(this.label84);
			this.tabPage1.Controls.Add(this.label83);
			this.tabPage1.Controls.Add(this.label39);
			this.tabPage1.Controls.Add(this.label38);
			this.tabPage1.Controls.Add(this.monster_box_sqm);
			this.tabPage1.Controls.Add(this.MonsterBox);
			this.tabPage1.Controls.Add(this.button1);
			this.tabPage1.Controls.Add(this.button2);
			this.tabPage1.Controls.Add(this.AddMonsterText);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.monster_box_group);
			this.tabPage1.Controls.Add(this.label133);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.label6);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(633, 454);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "CaveBot";
			this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
			this.comboBox11.FormattingEnabled = true;
			this.comboBox11.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
			this.comboBox11.Location = new System.Drawing.Point(2, 11);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(41, 23);
			this.comboBox11.TabIndex = 57;
			this.toolTip1.SetToolTip(this.comboBox11, componentResourceManager.GetString("comboBox11.ToolTip"));
			this.checkBox9.AutoSize = true;
			this.checkBox9.BackColor = System.Drawing.Color.Transparent;
			this.checkBox9.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.checkBox9.ForeColor = System.Drawing.Color.Gold;
			this.checkBox9.Location = new System.Drawing.Point(6, 390);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.Size = new System.Drawing.Size(61, 18);
			this.checkBox9.TabIndex = 53;
			this.checkBox9.Text = "No-Ks";
			this.toolTip1.SetToolTip(this.checkBox9, componentResourceManager.GetString("checkBox9.ToolTip"));
			this.checkBox9.UseVisualStyleBackColor = false;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.Items.AddRange(new object[] {
            "01.False",
            "02.True"});
			this.comboBox4.Location = new System.Drawing.Point(505, 11);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(64, 23);
			this.comboBox4.TabIndex = 17;
			this.toolTip1.SetToolTip(this.comboBox4, "If you want to mantain diagonal from this monster.\r\n\r\nÉ utilizado para que o bot" +
        " saiba se é necessário manter\r\ndiagonal.\r\n\r\nEs utilizado para que el bot sepa" +
        " si es para mantener \r\ndiagonal.\r\n\r\n");
			this.textBox39.Location = new System.Drawing.Point(442, 11);
			this.textBox39.Name = "textBox39";
			this.textBox39.Size = new System.Drawing.Size(64, 23);
			this.textBox39.TabIndex = 15;
			this.toolTip1.SetToolTip(this.textBox39, "Maximun hp range.\r\n\r\nO máximo de vida deste target.\r\n\r\nEl maximo de vida del tar" +
        "get.\r\n");
			this.textBox39.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHp1_KeyPress);
			this.textBox40.Location = new System.Drawing.Point(385, 11);
			this.textBox40.Name = "textBox40";
			this.textBox40.Size = new System.Drawing.Size(58, 23);
			this.textBox40.TabIndex = 16;
			this.toolTip1.SetToolTip(this.textBox40, "Minimun hp range.\r\n\r\nO minimo de vida deste target.\r\n\r\nEl minimo de vida del ta" +
        "rget.\r\n\r\n");
			this.textBox40.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHp1_KeyPress);
			this.textBox8.Location = new System.Drawing.Point(337, 11);
			this.textBox8.Name = "textBox8";
			this.textBox8.Size = new System.Drawing.Size(49, 23);
			this.textBox8.TabIndex = 14;
			this.toolTip1.SetToolTip(this.textBox8, "Is used to know what will be the first to be killed.\r\n\r\nÉ usado para saber qua" +
        "l matar primero.\r\n\r\nEs usado para saber qual matar primero.\r\n");
			this.textBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHp1_KeyPress);
			this.monster_box_diagonal.FormattingEnabled = true;
			this.monster_box_diagonal.ItemHeight = 15;
			this.monster_box_diagonal.Location = new System.Drawing.Point(505, 35);
			this.monster_box_diagonal.Name = "monster_box_diagonal";
			this.monster_box_diagonal.Size = new System.Drawing.Size(64, 349);
			this.monster_box_diagonal.TabIndex = 12;
			this.monster_box_diagonal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_diagonal.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.monster_box_maxhp.FormattingEnabled = true;
			this.monster_box_maxhp.ItemHeight = 15;
			this.monster_box_maxhp.Location = new System.Drawing.Point(442, 35);
			this.monster_box_maxhp.Name = "monster_box_maxhp";
			this.monster_box_maxhp.Size = new System.Drawing.Size(98, 349);
			this.monster_box_maxhp.TabIndex = 11;
			this.monster_box_maxhp.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.monster_box_maxhp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_maxhp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.monster_box_minhp.FormattingEnabled = true;
			this.monster_box_minhp.ItemHeight = 15;
			this.monster_box_minhp.Location = new System.Drawing.Point(385, 35);
			this.monster_box_minhp.Name = "monster_box_minhp";
			this.monster_box_minhp.Size = new System.Drawing.Size(110, 349);
			this.monster_box_minhp.TabIndex = 10;
			this.monster_box_minhp.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.monster_box_minhp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_minhp.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.monster_box_order.FormattingEnabled = true;
			this.monster_box_order.ItemHeight = 15;
			this.monster_box_order.Location = new System.Drawing.Point(337, 35);
			this.monster_box_order.Name = "monster_box_order";
			this.monster_box_order.Size = new System.Drawing.Size(94, 349);
			this.monster_box_order.TabIndex = 9;
			this.monster_box_order.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.monster_box_order.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_order.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.monster_box_danger.FormattingEnabled = true;
			this.monster_box_danger.ItemHeight = 15;
			this.monster_box_danger.Location = new System.Drawing.Point(289, 35);
			this.monster_box_danger.Name = "monster_box_danger";
			this.monster_box_danger.Size = new System.Drawing.Size(71, 349);
			this.monster_box_danger.TabIndex = 23;
			this.monster_box_danger.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.monster_box_danger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_danger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.textBox5.Location = new System.Drawing.Point(289, 11);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(49, 23);
			this.textBox5.TabIndex = 24;
			this.toolTip1.SetToolTip(this.textBox5, componentResourceManager.GetString("textBox5.ToolTip"));
			this.textBox7.Location = new System.Drawing.Point(245, 11);
			this.textBox7.Name = "textBox7";
			this.textBox7.Size = new System.Drawing.Size(46, 23);
			this.textBox7.TabIndex = 13;
			this.toolTip1.SetToolTip(this.textBox7, "Sqm to mantain from the monster.\r\n\r\nSqm para manter do monstro.\r\n\r\nSqm para mant" +
        "ener del monstruo.");
			this.textBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHp1_KeyPress);
			this.label84.AutoSize = true;
			this.label84.BackColor = System.Drawing.Color.Transparent;
			this.label84.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label84.ForeColor = System.Drawing.Color.Gold;
			this.label84.Location = new System.Drawing.Point(503, -2);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(63, 14);
			this.label84.TabIndex = 22;
			this.label84.Text = "Diagonal";
			this.label83.AutoSize = true;
			this.label83.BackColor = System.Drawing.Color.Transparent;
			this.label83.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label83.ForeColor = System.Drawing.Color.Gold;
			this.label83.Location = new System.Drawing.Point(440, -2);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(49, 14);
			this.label83.TabIndex = 21;
			this.label83.Text = "Max HP";
			this.label39.AutoSize = true;
			this.label39.BackColor = System.Drawing.Color.Transparent;
			this.label39.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label39.ForeColor = System.Drawing.Color.Gold;
			this.label39.Location = new System.Drawing.Point(383, -2);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(49, 14);
			this.label39.TabIndex = 20;
			this.label39.Text = "Min HP";
			this.label38.AutoSize = true;
			this.label38.BackColor = System.Drawing.Color.Transparent;
			this.label38.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label38.ForeColor = System.Drawing.Color.Gold;
			this.label38.Location = new System.Drawing.Point(335, -2);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(42, 14);
			this.label38.TabIndex = 19;
			this.label38.Text = "Order";
			this.monster_box_sqm.FormattingEnabled = true;
			this.monster_box_sqm.ItemHeight = 15;
			this.monster_box_sqm.Location = new System.Drawing.Point(245, 35);
			this.monster_box_sqm.Name = "monster_box_sqm";
			this.monster_box_sqm.Size = new System.Drawing.Size(71, 349);
			this.monster_box_sqm.TabIndex = 8;
			this.monster_box_sqm.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.monster_box_sqm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_sqm.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.MonsterBox.FormattingEnabled = true;
			this.MonsterBox.ItemHeight = 15;
			this.MonsterBox.Location = new System.Drawing.Point(44, 35);
			this.MonsterBox.Name = "MonsterBox";
			this.MonsterBox.Size = new System.Drawing.Size(224, 349);
			this.MonsterBox.TabIndex = 3;
			this.MonsterBox.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.MonsterBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.MonsterBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.button1.BackColor = System.Drawing.Color.Transparent;
			this.button1.Location = new System.Drawing.Point(573, 11);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(42, 23);
			this.button1.TabIndex = 4;
			this.button1.Text = "Add.";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button2.BackColor = System.Drawing.Color.Transparent;
			this.button2.Location = new System.Drawing.Point(573, 35);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(42, 23);
			this.button2.TabIndex = 5;
			this.button2.Text = "Del.";
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += new System.EventHandler(this.button4_Click);
			this.AddMonsterText.Location = new System.Drawing.Point(44, 11);
			this.AddMonsterText.Name = "AddMonsterText";
			this.AddMonsterText.Size = new System.Drawing.Size(224, 23);
			this.AddMonsterText.TabIndex = 6;
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.Gold;
			this.label1.Location = new System.Drawing.Point(43, -2);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 14);
			this.label1.TabIndex = 7;
			this.label1.Text = "Monster Name";
			this.monster_box_group.FormattingEnabled = true;
			this.monster_box_group.ItemHeight = 15;
			this.monster_box_group.Location = new System.Drawing.Point(2, 35);
			this.monster_box_group.Name = "monster_box_group";
			this.monster_box_group.Size = new System.Drawing.Size(71, 349);
			this.monster_box_group.TabIndex = 54;
			this.monster_box_group.DoubleClick += new System.EventHandler(this.monster_box_sqm_DoubleClick);
			this.monster_box_group.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxId_KeyDown);
			this.monster_box_group.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MonsterBox_KeyUp);
			this.label133.AutoSize = true;
			this.label133.BackColor = System.Drawing.Color.Transparent;
			this.label133.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label133.ForeColor = System.Drawing.Color.Gold;
			this.label133.Location = new System.Drawing.Point(1, -2);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(42, 14);
			this.label133.TabIndex = 56;
			this.label133.Text = "Group";
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.ForeColor = System.Drawing.Color.Gold;
			this.label2.Location = new System.Drawing.Point(243, -2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 14);
			this.label2.TabIndex = 18;
			this.label2.Text = "Sqm";
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label6.ForeColor = System.Drawing.Color.Gold;
			this.label6.Location = new System.Drawing.Point(287, -2);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(49, 14);
			this.label6.TabIndex = 25;
			this.label6.Text = "Danger";
			this.ItemTab.BackColor = System.Drawing.Color.SteelBlue;
			this.ItemTab.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("ItemTab.BackgroundImage")));
			this.ItemTab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ItemTab.Controls.Add(this.TAbs);
			this.ItemTab.Location = new System.Drawing.Point(4, 24);
			this.ItemTab.Name = "ItemTab";
			this.ItemTab.Size = new System.Drawing.Size(633, 454);
			this.ItemTab.TabIndex = 2;
			this.ItemTab.Text = "Items";
			this.TAbs.Controls.Add(this.tabPage2);
			this.TAbs.Controls.Add(this.Armas);
			this.TAbs.Controls.Add(this.tabPage4);
			this.TAbs.Controls.Add(this.tabPage5);
			this.TAbs.Controls.Add(this.tabPage3);
			this.TAbs.Controls.Add(this.tabPage6);
			this.TAbs.Location = new System.Drawing.Point(-5, 0);
			this.TAbs.Name = "TAbs";
			this.TAbs.SelectedIndex = 0;
			this.TAbs.Size = new System.Drawing.Size(659, 456);
			this.TAbs.TabIndex = 35;
			this.tabPage2.BackColor = System.Drawing.Color.SteelBlue;
			this.tabPage2.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("tabPage2.BackgroundImage")));
			this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPage2.Controls.Add(this.tabControl6);
			this.tabPage2.Location = new System.Drawing.Point(4, 24);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(651, 428);
			this.tabPage2.TabIndex = 0;
			this.tabPage2.Text = "All Items";
			this.tabControl6.Controls.Add(this.tabPage10);
			this.tabControl6.Controls.Add(this.tabPage16);
			this.tabControl6.Location = new System.Drawing.Point(-5, -1);
			this.tabControl6.Name = "tabControl6";
			this.tabControl6.SelectedIndex = 0;
			this.tabControl6.Size = new System.Drawing.Size(646, 406);
			this.tabControl6.TabIndex = 62;
			this.tabPage10.BackgroundImage = ((System.Drawing.Image)(componentResourceManager.GetObject("tabPage10.BackgroundImage")));
			this.tabPage10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.tabPage10.Controls.Add(this.label94);
			this.tabPage10.Controls.Add(this.label90);
			this.tabPage10.Controls.Add(this.label95);
			this.tabPage10.Controls.Add(this.label91);
			this.tabPage10.Controls.Add(this.label96);
			this.tabPage10.Controls.Add(this.label92);
			this.tabPage10.Controls.Add(this.label97);
			this.tabPage10.Controls.Add(this.label93);
			this.tabPage10.Controls.Add(this.comboBox7);
			this.tabPage10.Controls.Add(this.textBox19);
			this.tabPage10.Controls.Add(this.textBox20);
			this.tabPage10.Controls.Add(this.ItemTipoBox);
			this.tabPage10.Controls.Add(this.ItemIdBox);
			this.tabPage10.Controls.Add(this.label4);
			this.tabPage10.Controls.Add(this.label12);
			this.tabPage10.Controls.Add(this.label11);
			this.tabPage10.Controls.Add(this.button30);
			this.tabPage10.Controls.Add(this.button29);
			this.tabPage10.Controls.Add(this.button8);
			this.tabPage10.Controls.Add(this.label107);
			this.tabPage10.Controls.Add(this.button7);
			this.tabPage10.Controls.Add(this.label106);
			this.tabPage10.Controls.Add(this.label13);
			this.tabPage10.Controls.Add(this.label105);
			this.tabPage10.Controls.Add(this.button10);
			this.tabPage10.Controls.Add(this.label104);
			this.tabPage10.Controls.Add(this.label42);
			this.tabPage10.Controls.Add(this.label103);
			this.tabPage10.Controls.Add(this.label53);
			this.tabPage10.Controls.Add(this.label102);
			this.tabPage10.Controls.Add(this.ItemNameBox);
			this.tabPage10.Controls.Add(this.label101);
			this.tabPage10.Controls.Add(this.label100);
			this.tabPage10.Controls.Add(this.label99);
			this.tabPage10.Controls.Add(this.pictureBox2);
			this.tabPage10.Controls.Add(this.label98);
			this.tabPage10.Controls.Add(this.pictureBox3);
			this.tabPage10.Location = new System.Drawing.Point(4, 24);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.Size = new System.Drawing.Size(638, 378);
			this.tabPage10.TabIndex = 0;
			this.tabPage10.Text = "Bot Item List";
			this.tabPage10.UseVisualStyleBackColor = true;
			this.label94.AutoSize = true;
			this.label94.BackColor = System.Drawing.Color.Transparent;
			this.label94.ForeColor = System.Drawing.Color.White;
			this.label94.Location = new System.Drawing.Point(444, 322);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(14, 15);
			this.label94.TabIndex = 49;
			this.label94.Text = "0";
			this.label90.AutoSize = true;
			this.label90.BackColor = System.Drawing.Color.Transparent;
			this.label90.ForeColor = System.Drawing.Color.White;
			this.label90.Location = new System.Drawing.Point(333, 287);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(14, 15);
			this.label90.TabIndex = 42;
			this.label90.Text = "0";
			this.label95.AutoSize = true;
			this.label95.BackColor = System.Drawing.Color.Transparent;
			this.label95.ForeColor = System.Drawing.Color.White;
			this.label95.Location = new System.Drawing.Point(407, 322);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(14, 15);
			this.label95.TabIndex = 48;
			this.label95.Text = "0";
			this.label91.AutoSize = true;
			this.label91.BackColor = System.Drawing.Color.Transparent;
			this.label91.ForeColor = System.Drawing.Color.White;
			this.label91.Location = new System.Drawing.Point(370, 287);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(14, 15);
			this.label91.TabIndex = 43;
			this.label91.Text = "0";
			this.label96.AutoSize = true;
			this.label96.BackColor = System.Drawing.Color.Transparent;
			this.label96.ForeColor = System.Drawing.Color.White;
			this.label96.Location = new System.Drawing.Point(370, 322);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(14, 15);
			this.label96.TabIndex = 47;
			this.label96.Text = "0";
			this.label92.AutoSize = true;
			this.label92.BackColor = System.Drawing.Color.Transparent;
			this.label92.ForeColor = System.Drawing.Color.White;
			this.label92.Location = new System.Drawing.Point(407, 287);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(14, 15);
			this.label92.TabIndex = 44;
			this.label92.Text = "0";
			this.label97.AutoSize = true;
			this.label97.BackColor = System.Drawing.Color.Transparent;
			this.label97.ForeColor = System.Drawing.Color.White;
			this.label97.Location = new System.Drawing.Point(333, 322);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(14, 15);
			this.label97.TabIndex = 46;
			this.label97.Text = "0";
			this.label93.AutoSize = true;
			this.label93.BackColor = System.Drawing.Color.Transparent;
			this.label93.ForeColor = System.Drawing.Color.White;
			this.label93.Location = new System.Drawing.Point(444, 287);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(14, 15);
			this.label93.TabIndex = 45;
			this.label93.Text = "0";
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.Items.AddRange(new object[] {
            "01.Weapons",
            "02.Equipaments",
            "03.Containers",
            "04.Foods",
            "05.Others"});
			this.comboBox7.Location = new System.Drawing.Point(321, 45);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(162, 23);
			this.comboBox7.TabIndex = 36;
			this.comboBox7.Visible = false;
			this.textBox19.Location = new System.Drawing.Point(321, 81);
			this.textBox19.Name = "textBox19";
			this.textBox19.Size = new System.Drawing.Size(162, 23);
			this.textBox19.TabIndex = 30;
			this.textBox19.TextChanged += new System.EventHandler(this.textBox19_TextChanged);
			this.textBox20.Location = new System.Drawing.Point(321, 116);
			this.textBox20.Name = "textBox20";
			this.textBox20.Size = new System.Drawing.Size(162, 23);
			this.textBox20.TabIndex = 31;
			this.textBox20.TextChanged += new System.EventHandler(this.textBox20_TextChanged);
			this.textBox20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHp1_KeyPress);
			this.ItemTipoBox.FormattingEnabled = true;
			this.ItemTipoBox.ItemHeight = 15;
			this.ItemTipoBox.Location = new System.Drawing.Point(215, 13);
			this.ItemTipoBox.Name = "ItemTipoBox";
			this.ItemTipoBox.Size = new System.Drawing.Size(100, 349);
			this.ItemTipoBox.TabIndex = 38;
			this.ItemTipoBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemIdBox_KeyDown);
			this.ItemTipoBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ItemTipoBox_KeyUp);
			this.ItemTipoBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ItemTipoBox_MouseUp);
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label4.ForeColor = System.Drawing.Color.Gold;
			this.label4.Location = new System.Drawing.Point(13, -1);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(70, 14);
			this.label4.TabIndex = 28;
			this.label4.Text = "Item Name";
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label12.ForeColor = System.Drawing.Color.Gold;
			this.label12.Location = new System.Drawing.Point(318, 103);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(56, 14);
			this.label12.TabIndex = 32;
			this.label12.Text = "Item Id";
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label11.ForeColor = System.Drawing.Color.Gold;
			this.label11.Location = new System.Drawing.Point(318, 68);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(70, 14);
			this.label11.TabIndex = 29;
			this.label11.Text = "Item Name";
			this.button30.BackColor = System.Drawing.Color.Transparent;
			this.button30.Location = new System.Drawing.Point(511, 182);
			this.button30.Name = "button30";
			this.button30.Size = new System.Drawing.Size(69, 23);
			this.button30.TabIndex = 61;
			this.button30.Text = "Refresh";
			this.button30.UseVisualStyleBackColor = false;
			this.button30.Click += new System.EventHandler(this.button30_Click);
			this.button29.BackColor = System.Drawing.Color.Transparent;
			this.button29.Location = new System.Drawing.Point(321, 234);
			this.button29.Name = "button29";
			this.button29.Size = new System.Drawing.Size(162, 23);
			this.button29.TabIndex = 60;
			this.button29.Text = "Refresh";
			this.button29.UseVisualStyleBackColor = false;
			this.button29.Click += new System.EventHandler(this.button29_Click);
			this.button8.BackColor = System.Drawing.Color.Transparent;
			this.button8.Location = new System.Drawing.Point(321, 10);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(83, 23);
			this.button8.TabIndex = 27;
			this.button8.Text = "Add Item";
			this.button8.UseVisualStyleBackColor = false;
			this.button8.Visible = false;
			this.button8.Click += new System.EventHandler(this.button8_Click_1);
			this.label107.AutoSize = true;
			this.label107.BackColor = System.Drawing.Color.Transparent;
			this.label107.ForeColor = System.Drawing.Color.White;
			this.label107.Location = new System.Drawing.Point(571, 311);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(14, 15);
			this.label107.TabIndex = 59;
			this.label107.Text = "0";
			this.button7.BackColor = System.Drawing.Color.Transparent;
			this.button7.Location = new System.Drawing.Point(404, 10);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(79, 23);
			this.button7.TabIndex = 26;
			this.button7.Text = "Remove Item";
			this.button7.UseVisualStyleBackColor = false;
			this.button7.Visible = false;
			this.button7.Click += new System.EventHandler(this.button4_Click);
			this.button7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button7_MouseUp);
			this.label106.AutoSize = true;
			this.label106.BackColor = System.Drawing.Color.Transparent;
			this.label106.ForeColor = System.Drawing.Color.White;
			this.label106.Location = new System.Drawing.Point(571, 273);
			this.label106.Name = "label106";
			this.label106.Size = new System.Drawing.Size(14, 15);
			this.label106.TabIndex = 58;
			this.label106.Text = "0";
			this.label13.AutoSize = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold);
			this.label13.ForeColor = System.Drawing.Color.Gold;
			this.label13.Location = new System.Drawing.Point(145, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 14);
			this.label13.TabIndex = 33;
			this.label13.Text = "Item Id";
			this.label105.AutoSize = true;
			this.label105.BackColor = System.Drawing.Color.Transparent;
			this.label105.ForeColor = System.Drawing.Color.White;
			this.label105.Location = new System.Drawing.Point(571, 234);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(14, 15);
			this.label105.TabIndex = 57;
			this.label105.Text = "0";
			this.button10.BackColor = System.Drawing.Color.Transparent;
			this.button10.Location = new System.Drawing.Point(321, 145);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(162, 83);
			this.button10.TabIndex = 34;
			this.button10.Text = "Get first slot id of the first open backpack.";
			this.button10.UseVisualStyleBackColor = false;
			this.button10.Click += new System.EventHandler(this.button10_Click_1);
			this.label104.AutoSize = true;
			this.label104.BackColor = System.Drawing.Color.Transparent;
			this.label104.ForeColor = System.Drawing.Color.White;
			this.label104.Location = new System.Drawing.Point(533, 332);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(14, 15);
			this.label104.TabIndex = 56;
			this.label104.Text = "0";
			this.label42.AutoSize = true;
			this.label42.BackColor = System.Drawing.Color.Transparent;
			this.label42.Location = new System.Drawing.Point(489, 100);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(0, 15);
			this.label42.TabIndex = 65;
		}

		/// <summary>
		/// The one-line editor that edits a cell or asks for an item name.
		/// </summary>
		private LuaRichTextBox.text_editor EditText = new LuaRichTextBox.text_editor();

		/// <summary>
		/// The columns of the table on the sender's page, name column first; a list box that stands
		/// on no such page (BpBox4) is a table of its own.
		/// </summary>
		private ListBox[] page_columns(object sender)
		{
			ListBox[][] tables = new ListBox[][]
			{
				new ListBox[] { this.MonsterBox, this.monster_box_sqm, this.monster_box_danger, this.monster_box_order, this.monster_box_minhp, this.monster_box_maxhp, this.monster_box_diagonal, this.monster_box_group },
				new ListBox[] { this.BpBox5, this.BpBoxType5, this.BpBoxValue5, this.BpBoxMinQty5, this.BpBoxImportant5, this.BpBoxGroup5 },
				new ListBox[] { this.BpBox6, this.BpBoxType6, this.BpBoxValue6, this.BpBoxMinQty6, this.BpBoxImportant6, this.BpBoxGroup6 },
				new ListBox[] { this.ItemNameBox, this.ItemIdBox, this.ItemTipoBox }
			};
			return tables.FirstOrDefault(table => table[0].Parent == ((Control)sender).Parent) ?? new ListBox[] { (ListBox)sender };
		}

		/// <summary>
		/// Appends one cell to each column, so the new row has the same index in all of them.
		/// </summary>
		private void add_row(ListBox[] columns, params string[] cells)
		{
			for (int i = 0; i < columns.Length; i++)
			{
				columns[i].Items.Add(cells[i]);
			}
		}

		/// <summary>
		/// Removes row index from every column; -1 (nothing selected) removes nothing.
		/// </summary>
		private void remove_row(ListBox[] columns, int index)
		{
			if (index != -1)
			{
				foreach (ListBox column in columns)
				{
					column.Items.RemoveAt(index);
				}
			}
		}

		/// <summary>
		/// Every column of the sender's page selects the sender's row.
		/// </summary>
		private void follow_row(object sender)
		{
			foreach (ListBox column in this.page_columns(sender))
			{
				column.SelectedIndex = ((ListBox)sender).SelectedIndex;
			}
		}

		/// <summary>
		/// Selects in the catalogue the first row whose column cell matches, or clears the selection.
		/// </summary>
		private void select_item(ListBox column, Func<string, bool> matches)
		{
			int index = -1;
			for (int i = 0; i < column.Items.Count && index == -1; i++)
			{
				if (matches(column.Items[i].ToString()))
				{
					index = i;
				}
			}
			foreach (ListBox other in this.page_columns(column))
			{
				other.SelectedIndex = index;
			}
		}

		/// <summary>
		/// The item id in a slot of the game client's reading; an empty or missing slot is 0.
		/// </summary>
		private int slot(List<int> slots, int index)
		{
			return (index < slots.Count) ? slots[index] : 0;
		}

		/// <summary>
		/// Fills the catalogue from items.json beside the program: a list of {name, id, type}.
		/// </summary>
		private void load_item_list()
		{
			foreach (JToken item in JArray.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "items.json"))))
			{
				this.add_row(this.page_columns(this.ItemNameBox), (string)item["name"], (string)item["id"], (string)item["type"]);
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			if (this.AddMonsterText.Text != "")
			{
				this.add_row(this.page_columns(sender), this.AddMonsterText.Text, this.textBox7.Text, this.textBox5.Text, this.textBox8.Text, this.textBox40.Text, this.textBox39.Text, this.comboBox4.Text, this.comboBox11.Text);
			}
		}

		/// <summary>
		/// Removes the row selected in the name column of the button's page.
		/// </summary>
		private void button4_Click(object sender, EventArgs e)
		{
			ListBox[] columns = this.page_columns(sender);
			this.remove_row(columns, columns[0].SelectedIndex);
		}

		private void listBoxId_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.remove_row(this.page_columns(sender), ((ListBox)sender).SelectedIndex);
			}
		}

		private void ItemIdBox_KeyDown(object sender, KeyEventArgs e)
		{
			this.listBoxId_KeyDown(sender, e);
		}

		private void MonsterBox_KeyUp(object sender, KeyEventArgs e)
		{
			this.follow_row(sender);
		}

		private void BpBox1_KeyUp(object sender, KeyEventArgs e)
		{
			this.follow_row(sender);
		}

		private void ItemTipoBox_KeyUp(object sender, KeyEventArgs e)
		{
			this.follow_row(sender);
		}

		private void ItemTipoBox_MouseUp(object sender, MouseEventArgs e)
		{
			this.follow_row(sender);
		}

		/// <summary>
		/// Edits the double-clicked cell; Cancel or an empty text leaves it as it was.
		/// </summary>
		private void monster_box_sqm_DoubleClick(object sender, EventArgs e)
		{
			ListBox column = (ListBox)sender;
			if (column.SelectedIndex != -1)
			{
				string text = this.EditText.edit_text(column.Items[column.SelectedIndex].ToString());
				if (!string.IsNullOrEmpty(text))
				{
					column.Items[column.SelectedIndex] = text;
				}
			}
		}

		private void textBoxHp1_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != '\b';
		}

		private void tabPage1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A right-button press asks for an item name and adds its row, with the type that the
		/// catalogue gives that name and 0 in the other columns.
		/// </summary>
		private void BpBox1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				string name = this.EditText.edit_text("");
				if (!string.IsNullOrEmpty(name))
				{
					int index = this.ItemNameBox.Items.IndexOf(name);
					this.add_row(this.page_columns(sender), name, (index == -1) ? "" : this.ItemTipoBox.Items[index].ToString(), "0", "0", "0", "0");
				}
			}
		}

		/// <summary>
		/// The Bag Type box lists the catalogue's containers, keeping the chosen text.
		/// </summary>
		private void BpBox1Cor_MouseEnter(object sender, EventArgs e)
		{
			ComboBox box = (ComboBox)sender;
			object[] bags = this.ItemNameBox.Items.Cast<object>().Where((name, i) => this.ItemTipoBox.Items[i].ToString() == "03.Containers").ToArray();
			if (bags.Length > 0)
			{
				string text = box.Text;
				box.Items.Clear();
				box.Items.AddRange(bags);
				box.Text = text;
			}
		}

		/// <summary>
		/// The page's tab shows the chosen bag after its own first word, e.g. "Bp5 Blue Backpack".
		/// </summary>
		private void BpBox1Cor_SelectionChangeCommitted(object sender, EventArgs e)
		{
			ComboBox box = (ComboBox)sender;
			box.Parent.Text = box.Parent.Text.Split(' ')[0] + " " + box.SelectedItem;
		}

		private void textBox19_TextChanged(object sender, EventArgs e)
		{
			this.select_item(this.ItemNameBox, name => this.textBox19.Text != "" && name.StartsWith(this.textBox19.Text, StringComparison.OrdinalIgnoreCase));
		}

		private void textBox20_TextChanged(object sender, EventArgs e)
		{
			this.select_item(this.ItemIdBox, id => id == this.textBox20.Text);
		}

		private void button8_Click_1(object sender, EventArgs e)
		{
			if (this.textBox19.Text != "")
			{
				this.add_row(this.page_columns(sender), this.textBox19.Text, this.textBox20.Text, this.comboBox7.Text);
			}
		}

		private void button7_MouseUp(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Puts the id in slot 1 of the first open container into the Item Id box, which selects it.
		/// </summary>
		private void button10_Click_1(object sender, EventArgs e)
		{
			List<List<int>> containers = game_client.open_containers();
			this.textBox20.Text = (containers.Count == 0) ? "" : this.slot(containers[0], 0).ToString();
		}

		/// <summary>
		/// Shows slots 1 to 8 of the first open container in screen reading order.
		/// </summary>
		private void button29_Click(object sender, EventArgs e)
		{
			List<int> slots = game_client.open_containers().FirstOrDefault() ?? new List<int>();
			Label[] labels = new Label[] { this.label90, this.label91, this.label92, this.label93, this.label97, this.label96, this.label95, this.label94 };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].Text = this.slot(slots, i).ToString();
			}
		}

		/// <summary>
		/// Shows the ten equipment slots, label98 first.
		/// </summary>
		private void button30_Click(object sender, EventArgs e)
		{
			List<int> equipment = game_client.equipment_slots();
			Label[] labels = new Label[] { this.label98, this.label99, this.label100, this.label101, this.label102, this.label103, this.label104, this.label105, this.label106, this.label107 };
			for (int i = 0; i < labels.Length; i++)
			{
				labels[i].Text = this.slot(equipment, i).ToString();
			}
		}
	}
}

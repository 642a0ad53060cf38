/*
 * A dialog that edits a cancel-event setting kept in two static strings, Cancel_Data and
 * Cancel_Capcode. On load it matches the start of Cancel_Data to tick one of four checkboxes. Save
 * writes a fixed code string for the ticked box and copies the text box into Cancel_Capcode, while
 * Cancel leaves both strings untouched. The checkbox handlers only record which box changed, in
 * SG_Changed. Each timer2 tick then applies that change to the other boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace ZenviNor;

public class CancelForm : Form
{
	/// <summary>
	/// 0 means no change is pending, and 1 to 4 mean All, Voice, LED or Beacon changed. While it is
	/// nonzero, the handlers cannot overwrite it, so changes the tick makes itself are not queued.
	/// </summary>
	private int SG_Changed;

	/// <summary>
	/// Set to 10 by Decode_Message and lowered by one each tick. Until it reaches 0, the checkbox
	/// changes made while loading are ignored.
	/// </summary>
	private int Decode_Flag;

	public static string Cancel_Data = "";

	public static string Cancel_Capcode = "";

	private IContainer components;

	private TextBox textBoxCapcode;

	private Button buttonCancel;

	private Button buttonSave;

	private GroupBox groupBoxMode;

	private CheckBox chkLED;

	internal CheckBox chkAll;

	private Label labelCapcode;

	private Timer timer2;

	private CheckBox chkVoice;

	private CheckBox chkBeacon;

	public CancelForm()
	{
		InitializeComponent();
	}

	private void chkAll_CheckedChanged(object sender, EventArgs e)
	{
		if (SG_Changed == 0 && Decode_Flag == 0)
		{
			SG_Changed = 1;
		}
	}

	private void chkVoice_CheckedChanged(object sender, EventArgs e)
	{
		if (SG_Changed == 0 && Decode_Flag == 0)
		{
			SG_Changed = 2;
		}
	}

	private void chkLED_CheckedChanged(object sender, EventArgs e)
	{
		if (SG_Changed == 0 && Decode_Flag == 0)
		{
			SG_Changed = 3;
		}
	}

	private void chkBeacon_CheckedChanged(object sender, EventArgs e)
	{
		if (SG_Changed == 0 && Decode_Flag == 0)
		{
			SG_Changed = 4;
		}
	}

	/// <summary>
	/// Checking a box clears the other three. Clearing a box ticks the next one in the ring
	/// All→Voice→LED→Beacon→All. For example, unchecking Voice gives LED checked and the rest
	/// cleared.
	/// </summary>
	private void timer2_Tick(object sender, EventArgs e)
	{
		if (Decode_Flag > 0)
		{
			Decode_Flag--;
		}
		if (SG_Changed == 1)
		{
			if (chkAll.Checked)
			{
				chkVoice.Checked = false;
				chkLED.Checked = false;
				chkBeacon.Checked = false;
			}
			else
			{
				chkVoice.Checked = true;
				chkLED.Checked = false;
				chkBeacon.Checked = false;
			}
			SG_Changed = 0;
			return;
		}
		if (SG_Changed == 2)
		{
			if (chkVoice.Checked)
			{
				chkAll.Checked = false;
				chkLED.Checked = false;
				chkBeacon.Checked = false;
			}
			else
			{
				chkAll.Checked = false;
				chkLED.Checked = true;
				chkBeacon.Checked = false;
			}
			SG_Changed = 0;
			return;
		}
		if (SG_Changed == 3)
		{
			if (chkLED.Checked)
			{
				chkAll.Checked = false;
				chkVoice.Checked = false;
				chkBeacon.Checked = false;
			}
			else
			{
				chkBeacon.Checked = true;
				chkAll.Checked = false;
				chkVoice.Checked = false;
			}
			SG_Changed = 0;
			return;
		}
		if (SG_Changed == 4)
		{
			if (chkBeacon.Checked)
			{
				chkAll.Checked = false;
				chkVoice.Checked = false;
				chkLED.Checked = false;
			}
			else
			{
				chkAll.Checked = true;
				chkVoice.Checked = false;
				chkLED.Checked = false;
			}
			SG_Changed = 0;
		}
	}

	private void Clear_To_Default()
	{
		// Marks a change as pending first, so the handlers ignore the assignments below. The next
		// tick sees All checked and clears the others.
		SG_Changed = 1;
		chkAll.Checked = true;
		chkVoice.Checked = false;
		chkLED.Checked = false;
		chkBeacon.Checked = false;
		textBoxCapcode.Text = "";
	}

	private void buttonSave_Click(object sender, EventArgs e)
	{
		// Only Save sets this to 1. Load and Cancel reset it to 0.
		MainForm.Configuration_Changed = 1;
		timer2.Enabled = false;
		Encode_Message();
		Close();
	}

	private void buttonCancel_Click(object sender, EventArgs e)
	{
		MainForm.Configuration_Changed = 0;
		timer2.Enabled = false;
		Close();
	}

	private void CancelForm_Load(object sender, EventArgs e)
	{
		// Resets the flag so that closing without Save reports no change.
		MainForm.Configuration_Changed = 0;
		textBoxCapcode.Text = Cancel_Capcode;
		Decode_Message();
	}

	private void Decode_Message()
	{
		// An empty Cancel_Data gets the All defaults and "MM0*". A prefix matching none of the
		// four cases keeps the designer state, with All checked.
		if (Cancel_Data != "")
		{
			Decode_Flag = 10;
			string text = Cancel_Data;
			if (text[0] == 'M' && text[1] == 'M' && text[2] == '0')
			{
				chkAll.Checked = true;
				chkVoice.Checked = false;
				chkLED.Checked = false;
				chkBeacon.Checked = false;
			}
			else if (text[0] == 'G' && text[1] == 'M')
			{
				chkAll.Checked = false;
				chkVoice.Checked = true;
				chkLED.Checked = false;
				chkBeacon.Checked = false;
			}
			else if (text[0] == 'W' && text[1] == 'S' && text[2] == '0')
			{
				chkAll.Checked = false;
				chkVoice.Checked = false;
				chkLED.Checked = true;
				chkBeacon.Checked = false;
			}
			else if (text[0] == 'S' && text[1] == 'T')
			{
				chkAll.Checked = false;
				chkVoice.Checked = false;
				chkLED.Checked = false;
				chkBeacon.Checked = true;
			}
			SG_Changed = 0;
		}
		else
		{
			Clear_To_Default();
			Cancel_Data = "MM0*";
		}
	}

	private void Encode_Message()
	{
		// Checked in this order. If no box is checked, Cancel_Data keeps its previous value.
		if (chkAll.Checked)
		{
			Cancel_Data = "MM0*";
		}
		else if (chkVoice.Checked)
		{
			Cancel_Data = "GM0001000*";
		}
		else if (chkLED.Checked)
		{
			Cancel_Data = "WS0*";
		}
		else if (chkBeacon.Checked)
		{
			Cancel_Data = "ST0*";
		}
		if (textBoxCapcode.Text != "")
		{
			Cancel_Capcode = textBoxCapcode.Text;
		}
		else
		{
			Cancel_Capcode = "";
		}
	}

	private void textBoxCapcode_TextChanged(object sender, EventArgs e)
	{
		string text = "";
		int length = 0;
		int invalid = 0;
		int zeros = 0;
		text = textBoxCapcode.Text;
		if (text != "")
		{
			length = text.Length;
			for (int i = 0; i < length; i++)
			{
				// Removes only the first non-digit. Setting Text raises this handler again, so
				// that nested call strips the next bad character.
				if (text[i] < '0' || text[i] > '9')
				{
					textBoxCapcode.Text = text.Remove(i, 1);
					SystemSounds.Beep.Play();
					invalid = 1;
					break;
				}
			}
			// The all-zero check runs only once the code has its full MaxLength of 7 digits.
			if (invalid != 0 || length != textBoxCapcode.MaxLength)
			{
				return;
			}
			zeros = 0;
			for (int j = 0; j < length; j++)
			{
				if (text[j] == '0')
				{
					zeros++;
				}
			}
			// "0000000" loses its last digit, so an all-zero code can never be completed.
			if (zeros == length)
			{
				textBoxCapcode.Text = text.Remove(length - 1, 1);
				SystemSounds.Beep.Play();
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.textBoxCapcode = new System.Windows.Forms.TextBox();
		this.buttonCancel = new System.Windows.Forms.Button();
		this.buttonSave = new System.Windows.Forms.Button();
		this.groupBoxMode = new System.Windows.Forms.GroupBox();
		this.chkBeacon = new System.Windows.Forms.CheckBox();
		this.chkVoice = new System.Windows.Forms.CheckBox();
		this.chkLED = new System.Windows.Forms.CheckBox();
		this.chkAll = new System.Windows.Forms.CheckBox();
		this.labelCapcode = new System.Windows.Forms.Label();
		this.timer2 = new System.Windows.Forms.Timer(this.components);
		this.groupBoxMode.SuspendLayout();
		base.SuspendLayout();
		this.textBoxCapcode.Location = new System.Drawing.Point(138, 34);
		this.textBoxCapcode.MaxLength = 7;
		this.textBoxCapcode.Name = "textBoxCapcode";
		this.textBoxCapcode.Size = new System.Drawing.Size(57, 23);
		this.textBoxCapcode.TabIndex = 2;
		this.textBoxCapcode.TextChanged += new System.EventHandler(textBoxCapcode_TextChanged);
		this.buttonCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.buttonCancel.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point);
		this.buttonCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.buttonCancel.Location = new System.Drawing.Point(257, 204);
		this.buttonCancel.Name = "buttonCancel";
		this.buttonCancel.Size = new System.Drawing.Size(110, 36);
		this.buttonCancel.TabIndex = 35;
		this.buttonCancel.Text = "CANCEL";
		this.buttonCancel.UseVisualStyleBackColor = true;
		this.buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
		this.buttonSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
		this.buttonSave.Font = new System.Drawing.Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point);
		this.buttonSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.buttonSave.Location = new System.Drawing.Point(124, 204);
		this.buttonSave.Name = "buttonSave";
		this.buttonSave.Size = new System.Drawing.Size(110, 36);
		this.buttonSave.TabIndex = 34;
		this.buttonSave.Text = "SAVE";
		this.buttonSave.UseVisualStyleBackColor = true;
		this.buttonSave.Click += new System.EventHandler(buttonSave_Click);
		this.groupBoxMode.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
		this.groupBoxMode.Controls.Add(this.chkBeacon);
		this.groupBoxMode.Controls.Add(this.chkVoice);
		this.groupBoxMode.Controls.Add(this.chkLED);
		this.groupBoxMode.Controls.Add(this.chkAll);
		this.groupBoxMode.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
		this.groupBoxMode.Location = new System.Drawing.Point(40, 83);
		this.groupBoxMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.groupBoxMode.Name = "groupBoxMode";
		this.groupBoxMode.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.groupBoxMode.Size = new System.Drawing.Size(407, 93);
		this.groupBoxMode.TabIndex = 37;
		this.groupBoxMode.TabStop = false;
		this.groupBoxMode.Text = "Event Type";
		this.chkBeacon.AutoSize = true;
		this.chkBeacon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkBeacon.Location = new System.Drawing.Point(217, 58);
		this.chkBeacon.Name = "chkBeacon";
		this.chkBeacon.Size = new System.Drawing.Size(134, 19);
		this.chkBeacon.TabIndex = 41;
		this.chkBeacon.Text = "Cancel Beacon Light";
		this.chkBeacon.UseVisualStyleBackColor = true;
		this.chkBeacon.CheckedChanged += new System.EventHandler(chkBeacon_CheckedChanged);
		this.chkVoice.AutoSize = true;
		this.chkVoice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkVoice.Location = new System.Drawing.Point(10, 58);
		this.chkVoice.Name = "chkVoice";
		this.chkVoice.Size = new System.Drawing.Size(130, 19);
		this.chkVoice.TabIndex = 40;
		this.chkVoice.Text = "Cancel Voice/Audio";
		this.chkVoice.UseVisualStyleBackColor = true;
		this.chkVoice.CheckedChanged += new System.EventHandler(chkVoice_CheckedChanged);
		this.chkLED.AutoSize = true;
		this.chkLED.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkLED.Location = new System.Drawing.Point(217, 22);
		this.chkLED.Name = "chkLED";
		this.chkLED.Size = new System.Drawing.Size(134, 19);
		this.chkLED.TabIndex = 0;
		this.chkLED.Text = "Cancel LED Message";
		this.chkLED.UseVisualStyleBackColor = true;
		this.chkLED.CheckedChanged += new System.EventHandler(chkLED_CheckedChanged);
		this.chkAll.AutoSize = true;
		this.chkAll.Checked = true;
		this.chkAll.CheckState = System.Windows.Forms.CheckState.Checked;
		this.chkAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.chkAll.Location = new System.Drawing.Point(10, 24);
		this.chkAll.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.chkAll.Name = "chkAll";
		this.chkAll.Size = new System.Drawing.Size(79, 19);
		this.chkAll.TabIndex = 2;
		this.chkAll.Text = "Cancel All";
		this.chkAll.UseVisualStyleBackColor = true;
		this.chkAll.CheckedChanged += new System.EventHandler(chkAll_CheckedChanged);
		this.labelCapcode.AutoSize = true;
		this.labelCapcode.ForeColor = System.Drawing.Color.Gainsboro;
		this.labelCapcode.Location = new System.Drawing.Point(40, 37);
		this.labelCapcode.Name = "labelCapcode";
		this.labelCapcode.Size = new System.Drawing.Size(92, 15);
		this.labelCapcode.TabIndex = 38;
		this.labelCapcode.Text = "Activation Code";
		this.timer2.Enabled = true;
		this.timer2.Tick += new System.EventHandler(timer2_Tick);
		base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.GrayText;
		base.ClientSize = new System.Drawing.Size(484, 261);
		base.Controls.Add(this.labelCapcode);
		base.Controls.Add(this.groupBoxMode);
		base.Controls.Add(this.buttonCancel);
		base.Controls.Add(this.buttonSave);
		base.Controls.Add(this.textBoxCapcode);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "CancelForm";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		this.Text = "Cancel Event Configuration";
		base.Load += new System.EventHandler(CancelForm_Load);
		this.groupBoxMode.ResumeLayout(false);
		this.groupBoxMode.PerformLayout();
		base.ResumeLayout(false);
		base.PerformLayout();
	}
}

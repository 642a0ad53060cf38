/*
 * Modal dialog that collects up to 128 characters of SMS text into the static Text_Message, which
 * callers read after ShowDialog returns. Load and Cancel both set it to empty, so an empty value
 * means nothing should be sent; Send stores the edited text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNor {
  public class SMSMessage : Form {
    public SMSMessage() {
      this.InitializeComponent();
      }

    private void buttonSend_Click(Object sender,EventArgs e) {
      // The text box limits input to 128 characters. A line break would end the unit's command
      // early, so it is sent as a space.
      Text_Message= textBoxMessage.Text.Replace("\r\n", " ").Replace('\r', ' ');
      this.Close();
      }

    private void buttonCancel_Click(Object sender,EventArgs e) {
      Text_Message= "";
      this.Close();
      }

    private void SMSMessage_Load(Object sender,EventArgs e) {
      Text_Message = "";
      textBoxMessage.Text = Text_Message;
      }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    private void InitializeComponent() {
      this.labelMessage = new Label();
      this.textBoxMessage = new TextBox();
      this.buttonCancel = new Button();
      this.buttonSend = new Button();
      this.SuspendLayout();
      // 
      // labelMessage
      // 
      this.labelMessage.AutoSize = true;
      this.labelMessage.ForeColor = Color.Gainsboro;
      this.labelMessage.Location = new Point(18, 45);
      this.labelMessage.Name = "labelMessage";
      this.labelMessage.Size = new Size(53, 15);
      this.labelMessage.TabIndex = 41;
      this.labelMessage.Text = "Message";
      // 
      // textBoxMessage
      // 
      this.textBoxMessage.Location = new Point(77, 45);
      this.textBoxMessage.MaxLength = 128;
      this.textBoxMessage.Multiline = true;
      this.textBoxMessage.Name = "textBoxMessage";
      this.textBoxMessage.Size = new Size(298, 78);
      this.textBoxMessage.TabIndex = 40;
      // 
      // buttonCancel
      // 
      this.buttonCancel.BackgroundImageLayout = ImageLayout.Stretch;
      this.buttonCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
      this.buttonCancel.ImeMode = ImeMode.NoControl;
      this.buttonCancel.Location = new Point(228, 143);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new Size(110, 32);
      this.buttonCancel.TabIndex = 43;
      this.buttonCancel.Text = "CANCEL";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
      // 
      // buttonSend
      // 
      this.buttonSend.BackgroundImageLayout = ImageLayout.Stretch;
      this.buttonSend.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point);
      this.buttonSend.ImeMode = ImeMode.NoControl;
      this.buttonSend.Location = new Point(102, 143);
      this.buttonSend.Name = "buttonSend";
      this.buttonSend.Size = new Size(110, 32);
      this.buttonSend.TabIndex = 42;
      this.buttonSend.Text = "SEND";
      this.buttonSend.UseVisualStyleBackColor = true;
      this.buttonSend.Click += new EventHandler(this.buttonSend_Click);
      // 
      // SMSMessage
      // 
      this.AutoScaleDimensions = new SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.Gray;
      this.ClientSize = new Size(434, 232);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonSend);
      this.Controls.Add(this.labelMessage);
      this.Controls.Add(this.textBoxMessage);
      this.Name = "SMSMessage";
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "SMS Text Message";
      this.Load += new EventHandler(this.SMSMessage_Load);
      this.ResumeLayout(false);
      this.PerformLayout();
      }

    private IContainer components;
    private Label labelMessage;
    private TextBox textBoxMessage;
    private Button buttonCancel;
    private Button buttonSend;
    
    /// <summary>
    /// Static, so the text outlives the disposed dialog.
    /// </summary>
    public static String Text_Message= "";
    }
  }

/*
 * Shows a modal text-entry dialog and returns what the user typed. Each public Show overload
 * rebuilds all controls through InitializeComponent, stores its arguments in static fields, lets
 * SetupForm apply them and size the form, then blocks in ShowDialog. The OK and Cancel handlers,
 * also reached by pressing Enter in the text box, write into the shared InputBoxResult and dispose
 * the form, which ends ShowDialog. All state is static, so a title, default text or position given
 * to one call stays in place for later calls that do not pass it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace tpv
{
	public class InputBox
	{
		private static Form FormInputBox;

		private static Label LabelPrompt;

		private static MyButton ButtonOk;

		private static MyButton ButtonCancel;

		private static TextBox TextBoxUserResponse;

		private static string FormText = string.Empty;

		private static string PromptText = string.Empty;

		/// <summary>
		/// SetupForm replaces this with a new instance on every show, so an object returned by an
		/// earlier call is not changed by later ones.
		/// </summary>
		private static InputBoxResult UserResponse = new InputBoxResult();

		private static string DefaultResponse = string.Empty;

		/// <summary>
		/// -1 means no position was chosen; SetupPosition and SetupPositionY only ever overwrite
		/// these with non-negative values.
		/// </summary>
		private static int XPos = -1;

		private static int YPos = -1;

        private static void InitializeComponent()
        {
            FormInputBox = new Form();
            LabelPrompt = new Label();
            ButtonOk = new MyButton();
            ButtonCancel = new MyButton();
            TextBoxUserResponse = new TextBox();
            FormInputBox.SuspendLayout();

            LabelPrompt.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            LabelPrompt.BackColor = SystemColors.Control;
            LabelPrompt.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LabelPrompt.Location = new System.Drawing.Point(12, 9);
            LabelPrompt.Name = "LabelPrompt";
            LabelPrompt.Size = new System.Drawing.Size(302, 82);
            LabelPrompt.TabIndex = 3;

            ButtonOk.DialogResult = DialogResult.OK;
            ButtonOk.Location = new System.Drawing.Point(290, 8);
            ButtonOk.Name = "button1";
            ButtonOk.TabIndex = 1;
            ButtonOk.Text = "&OK";
            ButtonOk.Click += ButtonOk_Click;

            ButtonCancel.DialogResult = DialogResult.Cancel;
            ButtonCancel.Location = new System.Drawing.Point(290, 40);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.TabIndex = 2;
            ButtonCancel.Text = "&Cancel";
            ButtonCancel.Click += ButtonCancel_Click;

            TextBoxUserResponse.Location = new System.Drawing.Point(8, 100);
            TextBoxUserResponse.Name = "TextBoxUserResponse";
            TextBoxUserResponse.Size = new System.Drawing.Size(379, 20);
            TextBoxUserResponse.TabIndex = 0;
            TextBoxUserResponse.Text = string.Empty;
            TextBoxUserResponse.KeyPress += TextBoxUserResponse_KeyPress;

            FormInputBox.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            FormInputBox.ClientSize = new System.Drawing.Size(398, 128);
			FormInputBox.Controls.Add(TextBoxUserResponse);
			FormInputBox.Controls.Add(ButtonCancel);
			FormInputBox.Controls.Add(ButtonOk);
            FormInputBox.Controls.Add(LabelPrompt);
            FormInputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            FormInputBox.MaximizeBox = false;
            FormInputBox.MinimizeBox = false;
            FormInputBox.Name = "InputForm";
            FormInputBox.ResumeLayout(false);
            FormInputBox.ShowInTaskbar = false;
            FormInputBox.StartPosition = FormStartPosition.CenterParent;
        }

        private static void SetupForm()
        {
            // ReturnCode starts as Ignore and only the OK and Cancel handlers change it, so
            // closing the window any other way returns Ignore with empty text.
            FormResponse = new InputBoxResult();
            FormResponse.ReturnCode = DialogResult.Ignore;
            FormResponse.Text = string.Empty;
            TextBoxUserResponse.Text = FormDefaultResponse;
            LabelPrompt.Text = FormPrompt;
            FormInputBox.Text = FormTitle;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // The stored point is used only if it lies more than 100 pixels inside the primary
            // screen's working area; with a 1920-wide area, XPos 1819 is accepted and 1820 falls
            // back to centring.
            if (XPos >= 0 && XPos < workingArea.Width - 100 && YPos >= 0 && YPos < workingArea.Height - 100)
            {
                FormInputBox.StartPosition = FormStartPosition.Manual;
                FormInputBox.Location = new Point(XPos, YPos);
            }
            else
            {
                FormInputBox.StartPosition = FormStartPosition.CenterScreen;
            }

			// Counts newline characters in the prompt, with a minimum of one, then moves the text
			// box down and grows the form by 4 pixels per count; a prompt with two newlines adds 8
			// pixels and puts the text box at Y 108.
			var normalOffset = LabelPrompt.Text;
			int count = 0;
			int pos = 0;
			while (normalOffset.IndexOf("\n", pos) > -1)
			{
				pos = normalOffset.IndexOf("\n", pos) + 1;
				count++;
			}
			if (count == 0)
			{
				count = 1;
			}
			Point p = TextBoxUserResponse.Location;
			p.Y = p.Y + count * 4;
			TextBoxUserResponse.Location = p;
			Size s = FormInputBox.Size;
			s.Height = s.Height + count * 4;
			FormInputBox.Size = s;
			// Selecting the whole default text lets the first keystroke replace it.
			TextBoxUserResponse.SelectionStart = 0;
			TextBoxUserResponse.SelectionLength = TextBoxUserResponse.Text.Length;
			TextBoxUserResponse.Focus();
        }

		private static void TextBoxUserResponse_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter is consumed here and treated as OK, so the carriage return never reaches the
			// text box.
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				ButtonOk_Click(null, null);
			}
		}

		private static void ButtonOk_Click(object sender, EventArgs e)
		{
			FormResponse.ReturnCode = DialogResult.OK;
			FormResponse.Text = TextBoxUserResponse.Text;
			FormInputBox.Dispose();
		}

        private static void ButtonCancel_Click(object sender, EventArgs e)
        {
            FormResponse.ReturnCode = DialogResult.Cancel;
            FormResponse.Text = string.Empty;
            FormInputBox.Dispose();
        }

        public static InputBoxResult Show(string Prompt)
		{
			InitializeComponent();
			FormPrompt = Prompt;
			SetupForm();
			FormInputBox.ShowDialog();
			return FormResponse;
		}

		public static InputBoxResult Show(string Prompt, string Title)
		{
			InitializeComponent();
            FormTitle = Title;
            FormPrompt = Prompt;
			SetupForm();
			FormInputBox.ShowDialog();
			return FormResponse;
		}

        public static InputBoxResult Show(string Prompt, string Title, string Default)
		{
			InitializeComponent();
            FormTitle = Title;
            FormPrompt = Prompt;
			FormDefaultResponse = Default;
			SetupForm();
			FormInputBox.ShowDialog();
			return FormResponse;
		}

        public static InputBoxResult Show(string Prompt, string Title, string Default, int XPos, int YPos)
		{
			InitializeComponent();
            FormTitle = Title;
            FormPrompt = Prompt;
			FormDefaultResponse = Default;
			SetupPosition(XPos);
			SetupPositionY(YPos);
			SetupForm();
			FormInputBox.ShowDialog();
			return FormResponse;
		}

        private static string FormTitle
		{
			get
			{
				return FormText;
			}
			set
			{
				FormText = value;
			}
		}

        private static string FormPrompt
		{
			get
			{
				return PromptText;
			}
			set
			{
				PromptText = value;
			}
		}

		private static InputBoxResult FormResponse
		{
			get
			{
				return UserResponse;
			}
			set
			{
				UserResponse = value;
			}
		}

        private static string FormDefaultResponse
		{
			get
			{
				return DefaultResponse;
			}
			set
			{
				DefaultResponse = value;
			}
		}

		private static void SetupPosition(int pos)
		{
			if (pos >= 0)
			{
				XPos = pos;
			}
		}

		private static void SetupPositionY(int pos)
		{
			if (pos >= 0)
			{
				YPos = pos;
			}
		}
    }
}

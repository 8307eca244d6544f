// The other half of the VR settings dialog: its form and controls, laid out top to bottom.
using System.Drawing;
using System.Windows.Forms;
using Vive;

partial class DialogForController
{
   /// <summary>
   /// Builds the form and every control, so it must run before ShowDialog. Controls are stacked in
   /// the order the Add calls run, because the layout loop at the end walks form.Controls in
   /// insertion order. Moving an Add call therefore moves that control on screen. The method is
   /// unsafe only so that it can pass the addresses of width and height to AutoSizeFormControls.
   /// </summary>
   unsafe void Initialize()
   {
      form = new System.Windows.Forms.Form();
      form.Text = Strings.GetString("VRCommand_Settings");
      form.FormBorderStyle = FormBorderStyle.FixedDialog;
      form.MaximizeBox = false;
      form.MinimizeBox = false;
      form.StartPosition = FormStartPosition.CenterParent;
      // FormClosed fires however the dialog ends, whether by OK, Cancel or the close box, so
      // NotifyExitDialog runs once for every close.
      form.FormClosed += (sender, e) => NotifyExitDialog();
      // F1 inside the dialog opens the host's help through the same call the host uses for its own
      // F1.
      form.HelpRequested += (sender, e) => TFlex.Application.ShowHelp();

      commandLabel = Add(new Label(), Strings.GetString("VRDialog_Commands"));
      commandListBox = Add(new ListBox(), "");
      // With OwnerDrawFixed, CommandListBox_DrawItem paints every row, and every row has the same
      // ItemHeight.
      commandListBox.DrawMode = DrawMode.OwnerDrawFixed;
      // Gives the list room for about 12 rows. The loop below adds 11 commands, Move (0) through
      // Annotation (10), so all of them fit without scrolling.
      commandListBox.Height = 12 * commandListBox.ItemHeight;
      commandListBox.DrawItem += CommandListBox_DrawItem;
      commandListBox.DoubleClick += CommandListBox_OnDoubleClick;
      // Walks the enum values one by one, so this relies on Move through Annotation being
      // consecutive numbers. Undo (11) and the values after it are left out.
      for (Command command = Command.Move; command <= Command.Annotation; command++)
         commandListBox.Items.Add(new CommandListItem(Module1.GetStringForCommand(command), command));
      blockControllerButtons = Add(new CheckBox(), Strings.GetString("VRDialog_BlockControllerButtons"));

      commandsOptionSeparator = Add(new Label(), Strings.GetString("VRDialog_CommandOptions"));
      teleportSeparator = Add(new Label(), Module1.GetStringForCommand(Command.Teleport));
      teleportModeLabel = Add(new Label(), Strings.GetString("VRDialog_TeleportMode"));
      teleportModeCombo = Add(new ComboBox(), "");
      teleportModeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
      teleportModeCombo.Items.Add(Strings.GetString("VRDialog_TeleportJump"));
      teleportModeCombo.Items.Add(Strings.GetString("VRDialog_TeleportFly"));
      // DropDownList accepts no typed text. Index 0 selects the first entry added above, so a new
      // dialog starts on the jump mode.
      teleportModeCombo.SelectedIndex = 0;
      teleportDistanceLabel = Add(new Label(), Strings.GetString("VRDialog_TeleportDistance"));
      teleportationDistance = Add(new NumericUpDown(), "");
      teleportWaitingLabel = Add(new Label(), Strings.GetString("VRDialog_WaitingTime"));
      waitingTime = Add(new NumericUpDown(), "");
      flySpeedLabel = Add(new Label(), Strings.GetString("VRDialog_FlySpeed"));
      flySpeed = Add(new NumericUpDown(), "");

      moveSeparator = Add(new Label(), Module1.GetStringForCommand(Command.Move));
      moveSpeedLabel = Add(new Label(), Strings.GetString("VRDialog_MoveSpeed"));
      moveSpeed = Add(new NumericUpDown(), "");
      verticalMove = Add(new CheckBox(), Strings.GetString("VRDialog_VerticalMove"));

      pickUpSeparator = Add(new Label(), Module1.GetStringForCommand(Command.PickUp));
      pickUpTimeLabel = Add(new Label(), Strings.GetString("VRDialog_PickUpTime"));
      pickUpTime = Add(new NumericUpDown(), "");

      sectionSeparator = Add(new Label(), Module1.GetStringForCommand(Command.Section));
      sectionPlaneCountLabel = Add(new Label(), Strings.GetString("VRDialog_SectionPlaneCount"));
      sectionPlaneCountBox = Add(new NumericUpDown(), "");

      navigationSeparator = Add(new Label(), Module1.GetStringForCommand(Command.Navigation));
      navigationVerticalStabilizationBox = Add(new CheckBox(), Strings.GetString("VRDialog_VerticalStabilization"));

      // AutoSizeFormControls fills width through the pointer. top starts at a 10-pixel top margin.
      int width = 0, height = 0, top = 10;
      using (Graphics graphics = form.CreateGraphics())
         Module1.AutoSizeFormControls(graphics, form, &width, &height, null);
      // Every control is placed at x = 10 with the shared width, and a 4-pixel gap follows each
      // one. For example, two controls of height 20 get tops of 10 and 34, and top ends at 58.
      foreach (Control control in form.Controls)
      {
         control.SetBounds(10, top, width, control.Height);
         top += control.Height + 4;
      }
      // Adds 10 pixels on each side. For the example above, the client height is 58 + 6 = 64,
      // which leaves a 10-pixel margin under the last control once its 4-pixel gap is counted.
      form.ClientSize = new Size(width + 20, top + 6);
   }

   internal DialogResult ShowDialog()
   {
      // Runs modally and returns the button result. It needs Initialize to have built form first.
      return form.ShowDialog();
   }

   /// <summary>
   /// Sets the caption and appends the control to the form. The append order is the layout order.
   /// The control comes back with its own type, so callers keep, for example, a NumericUpDown.
   /// </summary>
   private T Add<T>(T control, string text) where T : Control
   {
      control.Text = text;
      form.Controls.Add(control);
      return control;
   }
}

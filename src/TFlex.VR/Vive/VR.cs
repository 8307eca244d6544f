/*
 * Plugs VR commands into the host CAD application. It registers the commands with icons, builds a
 * ribbon tab and context menu entries, and enables commands by license and VR state. It then
 * dispatches each command to start or stop VR on the native document, show a camera menu, open the
 * settings dialog or show help. Help requests go to the plugin's help file, with the topic chosen
 * from HelpPathInfo.HelpState or the active ribbon tab. In the settings dialog, double-clicking a
 * command toggles its disabled flag, which switches that command's option controls and paints the
 * item red.
 */
using System;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using TFlex;
using TFlex.Command;
using TFlex.Configuration;
using TFlex.Model;
using TFlex.Model.Model2D;
using TFlex.Model.Relations;
using TFlex.Model.Model3D;
using TFlex.Model.Visualization;
using Vive;
using static Module1;
using Container = TFlex.Container;

namespace Vive
{
public class Application : Plugin, IDisposable
{
   /// <summary>
   /// Set once the tab is built in OnCreateTools; while it is still Guid.Empty, IsActiveVRRibbon
   /// reports false.
   /// </summary>
   private System.Guid ribbonGUID;

   public Application(PluginFactory pFactory)
      : base(pFactory)
   {
   }

   /// <summary>
   /// Reached only through Dispose(true), so native VR state is released on explicit disposal.
   /// </summary>
   private void OnDestroy()
   {
      ReleaseVive();
   }

   protected override void OnInitialize()
   {
      base.OnInitialize();

      // IsLicenseValid queries this same ID, so every license check in menus, command updates and
      // help depends on this call.
      TFlex.Application.InitializeCustomLicense(LicenseID);
   }

   protected override void OnCreateTools()
   {
      // Icons are picked per command in _RegisterCommand; the ribbon and menus below refer to
      // these same IDs.
      _RegisterCommand((int)Command.StopVR, GetCommandTitle((int)Command.StopVR));
      _RegisterCommand((int)Command.VR_Settings, GetCommandTitle((int)Command.VR_Settings));
      _RegisterCommand((int)Command.StartVR, GetCommandTitle((int)Command.StartVR));
      _RegisterCommand((int)Command.StartVRWin, GetCommandTitle((int)Command.StartVRWin));
      _RegisterCommand((int)Command.StopVR_Excl, GetCommandTitle((int)Command.StopVR_Excl));
      _RegisterCommand((int)Command.StartVR_Excl, GetCommandTitle((int)Command.StartVR_Excl));
      _RegisterCommand((int)Command.VR_Help, GetCommandTitle((int)Command.VR_Help));

      // The fixed GUID gives the tab a stable identity; it is kept in ribbonGUID so the help
      // handler can tell when this tab is active.
      RibbonTab ribbonTab = new RibbonTab(Strings.GetString("VRRibbon_TabName"), ID, this, System.Guid.Parse("ccefd07e-d395-42a7-8f2e-c6c2a533d95a"), true);
      ribbonGUID = ribbonTab.GUID;

      CreateRibbonGroup(ribbonTab);
   }

   protected override unsafe void ClosingDocumentEventHandler(DocumentEventArgs args)
   {
      // The managed document is mapped to its native pointer so VR stops for the document being
      // closed.
      StopVive((CTfw32Doc*)Container.Manager.GetDocumentPtr(args.Document).ToPointer());
   }

   protected override void DocumentOpenEventHandler(DocumentEventArgs args)
   {
      args.Document.AttachPlugin(this);
   }

   protected override unsafe void TrackingContextPopupMenuEventHandler(TrackingContextPopupMenuEventArgs args)
   {
      if (!IsLicenseValid)
         return;

      // In presentation mode only Stop is offered; otherwise a selected camera adds the exclusive
      // stop command. When VR is not running and a camera is selected, settings and both start
      // commands follow a separator.
      if (IsPresentationMode())
      {
         args.Menu.Append((int)Command.StopVR, GetCommandTitle((int)Command.StopVR), this);
      }
      else if (IsCameraSelected((CTfw32Doc*)Container.Manager.GetDocumentPtr(args.Document).ToPointer()))
      {
         args.Menu.Append((int)Command.StopVR_Excl, GetCommandTitle((int)Command.StopVR_Excl), this);
      }

      if (!IsVRWork() && IsCameraSelected((CTfw32Doc*)Container.Manager.GetDocumentPtr(args.Document).ToPointer()))
      {
         args.Menu.AppendSeparator();
         args.Menu.Append((int)Command.VR_Settings, GetCommandTitle((int)Command.VR_Settings), this);
         args.Menu.Append((int)Command.StartVR, GetCommandTitle((int)Command.StartVR), this);
         args.Menu.Append((int)Command.StartVRWin, GetCommandTitle((int)Command.StartVRWin), this);
      }
   }

   protected override void OnUpdateCommand(TFlex.Command.CommandUI command)
   {
      if (!IsLicenseValid)
      {
         command.Enable(false);
         return;
      }

      // Without an active document, commands outside the VR_Settings to StartVRWin ID range are
      // disabled, except VR_Help; commands in that range that the switch below does not name are
      // left unset here.
      if (TFlex.Application.ActiveDocument == null && (command.ID < (int)Vive.Command.VR_Settings || command.ID > (int)Vive.Command.StartVRWin) && command.ID != (int)Vive.Command.VR_Help)
      {
         command.Enable(false);
         return;
      }

      switch (command.ID)
      {
      case (int)Vive.Command.StopVR:
         {
            command.Enable(IsVRWork());
           break;
         }
      // Both exclusive commands open a camera menu, so both are enabled only while VR is not
      // running.
      case (int)Vive.Command.StopVR_Excl:
      case (int)Vive.Command.StartVR_Excl:
         {
            command.Enable(!IsVRWork());
            break;
         }
      case (int)Vive.Command.VR_Help:
         {
            command.Enable(true);
            break;
         }
      }
   }

   protected override void HelpWindowOpeningEventHandler(HelpWindowOpeningEventArgs args)
   {
      if (IsLicenseValid)
      {
         // A nonzero state means a caller chose a topic; for example, the settings dialog sets 2,
         // which opens topic 300. The state is reset to 0 so the next request falls through to the
         // ribbon check.
         if (HelpPathInfo.HelpState != 0)
         {
            args.HelpFilePath = GetHelpPath();

            switch (HelpPathInfo.HelpState)
            {
            case 1:
               args.HelpTopic = (IntPtr)100;
               break;
            case 2:
               args.HelpTopic = (IntPtr)300;
               break;
            }

            HelpPathInfo.HelpState = 0;
            return;
         }
         else if (IsActiveVRRibbon())
         {
            // With the VR tab active and no pending state, topic 200 of the plugin help is shown.
            args.HelpFilePath = GetHelpPath();
            args.HelpTopic = (IntPtr)200;

            return;
         }
      }

      // Without a valid license or a VR context, the base handler decides what help opens.
      base.HelpWindowOpeningEventHandler(args);
   }

   internal ContextMenuStrip cameraMenu;

   protected override unsafe void OnCommand(Document document, int id)
   {
      switch ((Command)id)
      {
      case Command.StartVR_Excl:
         ShowCameraMenu(document, "StartVRMenu");
         break;
      case Command.StopVR_Excl:
         ShowCameraMenu(document, "StartVRSceneMenu");
         break;
      case Command.StartVR:
         RefreshMenuIfChanged(GetLoadMenuOptions());
         StartVive((CTfw32Doc*)Container.Manager.GetDocumentPtr(document).ToPointer());
         break;
      case Command.StartVRWin:
         RefreshMenuIfChanged(GetLoadMenuOptions());
         StartViveSceneToVR((CTfw32Doc*)Container.Manager.GetDocumentPtr(document).ToPointer());
         break;
      case Command.StopVR:
         StopVive((CTfw32Doc*)Container.Manager.GetDocumentPtr(document).ToPointer());
         break;
      case Command.VR_Settings:
         // Disposing the dialog after the modal call resets HelpState to 0, so later help requests
         // are not sent to the settings topic.
         using (DialogForController dialog = new DialogForController())
            dialog.ShowDialog();
         break;
      case Command.VR_Help:
         ShowHelpWindow();
         break;
      }
   }

   // The camera menu of the start commands; the one shown before is disposed.
   private void ShowCameraMenu(Document document, System.String name)
   {
      if (cameraMenu != null)
         cameraMenu.Dispose();
      cameraMenu = CreateCameraContextMenu(document, name);
      cameraMenu.Show(Cursor.Position);
   }

   protected void _RegisterCommand(int id, System.String name)
   {
      System.Drawing.Icon icon = null;
      System.Drawing.Icon largeIcon = null;

      // StartVR and StartVRWin have no case and are registered with null icons; both exclusive
      // commands share the StartVR icon.
      switch ((Command)id)
      {
      case Command.StopVR:
         {
            icon = LoadIconResource("StopVR", new System.Drawing.Size(16, 16));
            largeIcon = LoadIconResource("StopVR", new System.Drawing.Size(24, 24));
         }
         break;
      case Command.VR_Settings:
         {
            icon = LoadIconResource("VR_Settings", new System.Drawing.Size(16, 16));
            largeIcon = LoadIconResource("VR_Settings", new System.Drawing.Size(24, 24));
         }
         break;
      case Command.StopVR_Excl:
      case Command.StartVR_Excl:
         {
            icon = LoadIconResource("StartVR", new System.Drawing.Size(16, 16));
            largeIcon = LoadIconResource("StartVR", new System.Drawing.Size(24, 24));
         }
         break;
      case Command.VR_Help:
         {
            icon = LoadIconResource("VR_Help", new System.Drawing.Size(16, 16));
            largeIcon = LoadIconResource("VR_Help", new System.Drawing.Size(24, 24));
         }
         break;
      }

      RegisterCommand(id, name, icon, largeIcon);
   }

   protected void ShowHelpWindow()
   {
      TFlex.Application.ShowHelp();
   }

   private void CreateRibbonGroup(TFlex.RibbonTab tab)
   {
      // The first group has an empty title and holds only settings; the Start button uses the
      // exclusive command, so it opens the camera menu instead of starting directly.
      RibbonGroup ribbonGroup = tab.AddGroup("");
      ribbonGroup.AddButton((int)Command.VR_Settings, Strings.GetString("VRRibbon_Settings"), this, RibbonButtonStyle.Small);

      ribbonGroup = tab.AddGroup(Strings.GetString("VRRibbon_Commands"));
      ribbonGroup.AddButton((int)Command.StartVR_Excl, GetCommandTitle((int)Command.StartVR_Excl), this, RibbonButtonStyle.Small);
      ribbonGroup.AddButton((int)Command.StopVR, GetCommandTitle((int)Command.StopVR), this, RibbonButtonStyle.Small);

      ribbonGroup = tab.AddGroup(Strings.GetString("VRRibbon_HelpInfo"));
      ribbonGroup.AddButton((int)Command.VR_Help, GetCommandTitle((int)Command.VR_Help), this, RibbonButtonStyle.Small);
   }

   bool IsActiveVRRibbon()
   {// Является ли текущая лента VR
      if (ribbonGUID != System.Guid.Empty && TFlex.Application.ActiveMainWindow.RibbonBar.ActiveTab != null && TFlex.Application.ActiveMainWindow.RibbonBar.ActiveTab.GUID == ribbonGUID)
         return true;

      return false;
   }

   static string GetHelpPath()
   {
      return HelpPathInfo.GetHelpPath();
   }

   /// <summary>
   /// The same ID is passed to InitializeCustomLicense and GetCustomLicenseStatus.
   /// </summary>
   private static uint LicenseID = 15;

   private static bool IsLicenseValid
   {
      // Evaluated on every access rather than cached.
      get { return TFlex.Application.GetCustomLicenseStatus(LicenseID); }
   }

public
   sealed override void Dispose()
   {
      Dispose(true);
      System.GC.SuppressFinalize(this);
   }

protected
   virtual void Dispose(bool explicitDisposing)
   {
      if (explicitDisposing)
      {
         OnDestroy();
      }
   }
};
};

/// <summary>
/// List box entry pairing a command with its display text; ToString supplies the text drawn for it,
/// and Disable marks the command off in the settings dialog.
/// </summary>
class CommandListItem
{
   public CommandListItem(System.String commandText, Command command)
   {
      this.command = command;
      this.text = commandText;
      // Items start enabled; a double-click in the dialog flips the flag.
      this.disable = false;
   }

   private Command command;
   private bool disable;
   private System.String text;

public
   bool Disable
   {
      get { return disable; }
      set { disable = value; }
   }
   
   public System.String Text
   {
      get { return text; }
      set { text = value; }
   }

   public Command Command
   {
      get { return command; }
      set { command = value; }
   }
   
   public override System.String ToString()
   {
      return text;
   }
};

partial class DialogForController : System.IDisposable
{
   /// <summary>
   /// Setting HelpState to 2 before building the controls sends help requests made while the dialog
   /// is open to topic 300.
   /// </summary>
   public DialogForController()
   {
      HelpPathInfo.HelpState = 2;
      Initialize();
   }

   void NotifyExitDialog()
   {
      // Clears the pending help topic, the same reset that Dispose(true) makes.
      HelpPathInfo.HelpState = 0;
   }

   /// <summary>
   /// The enable value applies to all option controls of that command; commands with no case have
   /// no option controls here.
   /// </summary>
   void SetOptionForCommandEnabled(Command command, bool enable)
   {
      switch (command)
      {
      case Command.Teleport:
         teleportModeCombo.Enabled = enable;
         teleportationDistance.Enabled = enable;
         waitingTime.Enabled = enable;
         flySpeed.Enabled = enable;
         break;
      case Command.PickUp:
         pickUpTime.Enabled = enable;
         break;
      case Command.Measuring:
         sectionPlaneCountBox.Enabled = enable;
         break;
      case Command.Move:
         verticalMove.Enabled = enable;
         moveSpeed.Enabled = enable;
         break;
      case Command.Navigation:
         navigationVerticalStabilizationBox.Enabled = enable;
         break;
      }
   }

   void CommandListBox_OnDoubleClick(System.Object sender, System.EventArgs e)
   {
      CommandListItem item = null;
      System.Windows.Forms.ListBox listBox = (System.Windows.Forms.ListBox)sender;
      if (listBox.SelectedItem != null)
      {
         item = (CommandListItem)listBox.SelectedItem;
         // The old Disable value is passed as enable. An item going from enabled to disabled turns
         // its controls off, and an item being re-enabled turns them back on.
         SetOptionForCommandEnabled(item.Command, item.Disable);
         item.Disable = !item.Disable;
         // Invalidate makes DrawItem repaint the item in its new color.
         listBox.Invalidate();
      }
   }

   void CommandListBox_DrawItem(System.Object sender, DrawItemEventArgs e)
   {
      System.Windows.Forms.ListBox listBox = (System.Windows.Forms.ListBox)sender;
      e.DrawBackground();
      System.Drawing.Brush brush = System.Drawing.Brushes.Black;
      if ((e.State & DrawItemState.Selected) != DrawItemState.None)
         brush = System.Drawing.Brushes.White;
      System.Object item = listBox.Items[e.Index];
      // The red check comes after the selection check, so a disabled item stays red even when
      // selected; other selected items are drawn white on the highlight background.
      if (((CommandListItem)item).Disable)
         brush = System.Drawing.Brushes.Red;
      e.Graphics.DrawString(item.ToString(), e.Font, brush, e.Bounds, System.Drawing.StringFormat.GenericDefault);
      e.DrawFocusRectangle();
   }

   private System.Windows.Forms.Form form;
   private System.Windows.Forms.Label commandLabel;
   private System.Windows.Forms.ListBox commandListBox;
   private System.Windows.Forms.Label teleportModeLabel;
   private System.Windows.Forms.ComboBox teleportModeCombo;
   private System.Windows.Forms.Label teleportSeparator;
   private System.Windows.Forms.Label teleportDistanceLabel;
   private System.Windows.Forms.NumericUpDown teleportationDistance;
   private System.Windows.Forms.Label teleportWaitingLabel;
   private System.Windows.Forms.NumericUpDown waitingTime;
   private System.Windows.Forms.Label flySpeedLabel;
   private System.Windows.Forms.NumericUpDown flySpeed;
   private System.Windows.Forms.Label moveSeparator;
   private System.Windows.Forms.Label moveSpeedLabel;
   private System.Windows.Forms.NumericUpDown moveSpeed;
   private System.Windows.Forms.CheckBox verticalMove;
   private System.Windows.Forms.CheckBox blockControllerButtons;

   private System.Windows.Forms.Label pickUpSeparator;
   private System.Windows.Forms.Label pickUpTimeLabel;
   private System.Windows.Forms.NumericUpDown pickUpTime;
   private System.Windows.Forms.Label commandsOptionSeparator;
   private System.Windows.Forms.Label sectionSeparator;
   private System.Windows.Forms.Label sectionPlaneCountLabel;
   private System.Windows.Forms.NumericUpDown sectionPlaneCountBox;
   private System.Windows.Forms.Label navigationSeparator;
   private System.Windows.Forms.CheckBox navigationVerticalStabilizationBox;


protected
   virtual void Dispose(bool explicitDisposing)
   {
      // Only explicit disposal resets HelpState, ending the settings topic once the dialog is
      // gone.
      if (explicitDisposing)
      {
         HelpPathInfo.HelpState = 0;
      }
   }

public
   void Dispose()
   {
      Dispose(true);
      System.GC.SuppressFinalize(this);
   }
};

/*
 * Static helpers that connect managed WinForms and XML code with native VR structures. XML
 * attribute readers parse colours, enums, booleans, floats and integers into caller-supplied
 * pointers and report whether the attributes were present. String helpers copy managed text into
 * native wide or narrow strings. The camera menu path starts in CreateCameraContextMenu, which
 * lists the active document's cameras or offers to create one, and runs through CameraClicked or
 * CreateCamera, which select a camera, reload the menu XML when its file time has changed, and
 * start the VR session chosen by the menu strip's Name. State shared between calls lives in the
 * first eight bytes of the load-menu options block, which hold the last loaded file time, and in
 * vrInitToken, which caches the VR runtime token so the context is cleared when the token changes;
 * the remaining members are thin pointer accessors, exchanges, destroy wrappers and a spin
 * acquire.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using NativeStandardTypes;
using TFlex.Container;
using TFlex.Model;
using TFlex.Model.Model2D;
using TFlex.Model.Model3D;
using Vive;
using Control = System.Windows.Forms.Control;

internal partial class Module1
{
    /// <summary>
    /// Packs the r, g and b attributes into *color as 0x00RRGGBB: red goes to bits 16–23, green to
    /// bits 8–15 and blue to bits 0–7. Example: r=255, g=128, b=0 gives 0xFF8000. Each value is
    /// masked to its low byte, so r=300 contributes 44, and non-numeric text makes Convert.ToInt32
    /// throw.
    /// </summary>
    internal unsafe static bool TryReadColorRgb(XmlReader reader, int* color)
    {
        // foundCount starts at 1 and doubles once per attribute found, so it reaches 8 only when
        // all three exist. With two attributes it is 4 and the method returns false, though the
        // channels that were read are still written. *color is cleared next because the branches
        // only OR bits in; without the clear, the caller's old bits would survive for a missing
        // channel.
        int foundCount = 1;
        string r = null, g = null, b = null;
        *color = 0;
        r = reader.GetAttribute("r");
        if (r != null)
        {
            *color |= (Convert.ToInt32(r) & 255) << 16;
            foundCount <<= 1;
        }
        g = reader.GetAttribute("g");
        if (g != null)
        {
            *color |= (Convert.ToInt32(g) & 255) << 8;
            foundCount <<= 1;
        }
        b = reader.GetAttribute("b");
        if (b != null)
        {
            *color |= Convert.ToInt32(b) & 255;
            foundCount <<= 1;
        }
        return (foundCount == 8);
    }

    /// <summary>
    /// Uses the same attribute reads and 1-2-4-8 presence count as TryReadColorRgb, but reverses
    /// the byte order: red is the low byte and blue sits in bits 16–23, giving 0x00BBGGRR. Example:
    /// r=255, g=128, b=0 gives 0x0080FF. Missing channels stay 0.
    /// </summary>
    internal unsafe static bool TryReadColorPacked(XmlReader reader, int* color)
    {
        int foundCount = 1;
        string r = null, g = null, b = null;
        int red = 0;
        int green = 0;
        int blue = 0;
        r = reader.GetAttribute("r");
        if (r != null)
        {
            red = (Convert.ToInt32(r) & 255);
            foundCount <<= 1;
        }
        g = reader.GetAttribute("g");
        if (g != null)
        {
            green = (Convert.ToInt32(g) & 255);
            foundCount <<= 1;
        }
        b = reader.GetAttribute("b");
        if (b != null)
        {
            blue = (Convert.ToInt32(b) & 255);
            foundCount <<= 1;
        }
        *color = (red | green << 8 | blue << 16);
        return (foundCount == 8);
    }

    /// <summary>
    /// Resizes the native wide string to text.Length code units filled with '\0', then writes each
    /// UTF-16 char in place, so a surrogate pair stays two units. A null text throws before the
    /// native string is touched.
    /// </summary>
    internal unsafe static void CopyToWideString(string text, StdWideString* wStr)
    {
        ResizeWideString(wStr, (ulong)text.Length, '\0');
        for (int i = 0; i < text.Length; i++)
        {
            *(ushort*)WideStringAt(wStr, (ulong)i) = text[i];
        }
    }

    /// <summary>
    /// Follows the same resize-then-fill pattern as CopyToWideString, but casts each char to sbyte
    /// and keeps only its low 8 bits. The native length therefore equals text.Length, and a
    /// character such as U+00E9 is stored as the byte 0xE9.
    /// </summary>
    internal unsafe static void CopyToNarrowString(string text, StdNarrowString* str)
    {
        ResizeNarrowString(str, (ulong)text.Length, 0);
        for (int i = 0; i < text.Length; i++)
        {
            *NarrowStringAt(str, (ulong)i) = (sbyte)text[i];
        }
    }

    /// <summary>
    /// Values other than 0, 1 and 2 fall through to "Auto", the same text as 0. An out-of-range
    /// mode read back through ModeFromString therefore becomes 0.
    /// </summary>
    internal static string ModeToString(sbyte mode)
    {
        string result;
        switch (mode)
        {
            case 0:
                result = "Auto";
                break;
            case 1:
                result = "SceneLightOnly";
                break;
            case 2:
                result = "AddCameraLight";
                break;
            default:
                result = "Auto";
                break;
        }
        return result;
    }

    /// <summary>
    /// Inverse of ModeToString, comparing against its outputs, so renaming a mode there changes
    /// what is accepted here. CompareTo is culture-aware and case-sensitive. Any unmatched text,
    /// including the empty string, yields 0, and a null str throws.
    /// </summary>
    internal static sbyte ModeFromString(string str)
    {
        sbyte result;
        if (str.CompareTo(Module1.ModeToString(0)) == 0)
        {
            result = 0;
        }
        else
        {
            if (str.CompareTo(Module1.ModeToString(1)) == 0)
            {
                result = 1;
            }
            else
            {
                if (str.CompareTo(Module1.ModeToString(2)) == 0)
                {
                    result = 2;
                }
                else
                {
                    result = 0;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Reinterprets the block as a StdObjectB and passes it to DestroyStdObjectB, so the pointer
    /// must address an object of that layout.
    /// </summary>
    internal unsafe static void ReleaseStdObject(Opaque16BlockX* a)
    {
        DestroyStdObjectB((StdObjectB*)a);
    }

    /// <summary>
    /// resId is read up to its terminating null character. When the lookup yields null or empty
    /// text, outString is left exactly as the caller passed it rather than being emptied.
    /// </summary>
    internal unsafe static void GetResourceStringAsStdWStringManaged(char* resId, StdWideString* outString)
    {
        string text = Strings.GetString(new string(resId));
        if (!string.IsNullOrEmpty(text))
        {
            Module1.CopyToWideString(text, outString);
        }
    }

    /// <summary>
    /// Native entry point that converts the null-terminated id to a managed string, forwards it to
    /// ShowMessageBox and returns that method's result.
    /// </summary>
    internal unsafe static bool ShowMessageBoxManaged(char* mesResId, MessageType messageType, bool title)
    {
        return Module1.ShowMessageBox(new string(mesResId), messageType, title);
    }

    /// <summary>
    /// mesResId is a resource key, not display text; it is resolved through Strings.GetString. When
    /// title is true, the caption comes from the matching VRError, VRWarning or VRInfo resource;
    /// otherwise the caption is empty. Every branch returns false, including unknown message types,
    /// which show nothing.
    /// </summary>
    internal static bool ShowMessageBox(string mesResId, MessageType messageType, bool title)
    {
        bool result;
        switch (messageType)
        {
            case MessageType.Error:
            {
                string caption;
                if (title)
                {
                    caption = Strings.GetString("VRError");
                }
                else
                {
                    caption = "";
                }
                MessageBox.Show(Strings.GetString(mesResId), caption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
                break;
            }
            case MessageType.Warning:
            {
                string caption;
                if (title)
                {
                    caption = Strings.GetString("VRWarning");
                }
                else
                {
                    caption = "";
                }
                MessageBox.Show(Strings.GetString(mesResId), caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                result = false;
                break;
            }
            case MessageType.Info:
            {
                string caption;
                if (title)
                {
                    caption = Strings.GetString("VRInfo");
                }
                else
                {
                    caption = "";
                }
                MessageBox.Show(Strings.GetString(mesResId), caption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                result = false;
                break;
            }
            default:
                result = false;
                break;
        }
        return result;
    }

    /// <summary>
    /// Handler for a button used as a colour swatch. The dialog opens on the button's current
    /// BackColor, and only an OK result writes the chosen colour back, so Cancel leaves the button
    /// unchanged. sender must be a Button or the cast throws.
    /// </summary>
    internal static void OnColorButtonClick(object sender, EventArgs e)
    {
        ColorDialog colorDialog = null;
        colorDialog = new ColorDialog();
        Color backColor = ((Button)sender).BackColor;
        colorDialog.Color = backColor;
        colorDialog.AllowFullOpen = true;
        colorDialog.AnyColor = true;
        colorDialog.SolidColorOnly = false;
        colorDialog.FullOpen = true;
        if (colorDialog.ShowDialog() == DialogResult.OK)
        {
            ((Button)sender).BackColor = colorDialog.Color;
        }
    }

    /// <summary>
    /// Maps each Vive.Command to its localized label through a resource key. Any value outside the
    /// eleven listed cases throws, so adding a command needs a new case here.
    /// </summary>
    internal static string GetStringForCommand(Vive.Command c)
    {
        string result;
        switch (c)
        {
            case Vive.Command.Move:
                result = Strings.GetString("VRControllerCommand_Move");
                break;
            case Vive.Command.PickUp:
                result = Strings.GetString("VRControllerCommand_TakeObject");
                break;
            case Vive.Command.Transformation:
                result = Strings.GetString("VRControllerCommand_ObjectTransformation");
                break;
            case Vive.Command.RunAction:
                result = Strings.GetString("VRControllerCommand_Action");
                break;
            case Vive.Command.Teleport:
                result = Strings.GetString("VRControllerCommand_Teleport");
                break;
            case Vive.Command.Section:
                result = Strings.GetString("VRControllerCommand_DoSection");
                break;
            case Vive.Command.Navigation:
                result = Strings.GetString("VRControllerCommand_Navigation");
                break;
            case Vive.Command.Manipulator:
                result = Strings.GetString("VRControllerCommand_WorkWithManipulators");
                break;
            case Vive.Command.ShowHide:
                result = Strings.GetString("VRControllerCommand_ShowHide");
                break;
            case Vive.Command.Measuring:
                result = Strings.GetString("VRControllerCommand_MeasureDistance");
                break;
            case Vive.Command.Annotation:
                result = Strings.GetString("VRControllerCommand_Annotation");
                break;
            default:
                throw new Exception("Unknown command");
        }
        return result;
    }

    /// <summary>
    /// Reloads the menu only when the menu file exists and its last write time differs from the
    /// value cached in the first eight bytes of the options block, stored as DateTime.ToBinary. A
    /// missing file leaves both the menu and the cache alone.
    /// </summary>
    internal unsafe static void RefreshMenuIfChanged(LoadMenuOptions* a)
    {
        string fileName = Module1.GetMenuFileName(a);
        FileInfo fileInfo = new FileInfo(fileName);
        if (fileInfo.Exists && fileInfo.LastWriteTime.ToBinary() != *(long*)a)
        {
            // The cache is updated only after LoadMenuFromXml returns. If loading throws, the old
            // stamp stays and the next call tries again.
            Module1.LoadMenuFromXml(XmlReader.Create(fileName));
            *(long*)a = fileInfo.LastWriteTime.ToBinary();
        }
    }

    /// <summary>
    /// Unlike RefreshMenuIfChanged, this loads whenever the file exists, whatever the cached stamp,
    /// then records the stamp so later refresh calls can skip an unchanged file. Returns a for
    /// chaining.
    /// </summary>
    internal unsafe static LoadMenuOptions* LoadMenuIfExists(LoadMenuOptions* a)
    {
        string fileName = Module1.GetMenuFileName(a);
        FileInfo fileInfo = new FileInfo(fileName);
        if (fileInfo.Exists)
        {
            Module1.LoadMenuFromXml(XmlReader.Create(fileName));
            *(long*)a = fileInfo.LastWriteTime.ToBinary();
        }
        return a;
    }

    /// <summary>
    /// Click handler for items built by CreateCameraContextMenu. It finds the first camera whose
    /// DisplayName equals the item text under ordinal comparison and makes it the only selection.
    /// It then reloads the menu file if it changed and starts VR with the document's native
    /// pointer. If no name matches, nothing happens; with duplicate names, only the first such
    /// camera can ever be chosen.
    /// </summary>
    internal unsafe static void CameraClicked(object sender, EventArgs args)
    {
        ToolStripItem item = (ToolStripItem)sender;
        TFlex.Model.Document document = TFlex.Application.ActiveDocument;
        IEnumerator enumerator = document.Cameras.GetEnumerator();
        object obj;
        bool isFound = false;
        try
        {
            while (enumerator.MoveNext())
            {
                obj = enumerator.Current;
                if (string.Equals(((ModelObject)obj).DisplayName, item.Text))
                {
                    document.Selection.DeselectAll();
                    document.Selection.Select((ModelObject)obj);
                    isFound = true;
                    break;
                }
            }
        }
        finally
        {
            // Disposes the enumerator as foreach would, even when the loop leaves by break or by
            // an exception.
            IDisposable disposable = enumerator as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        if (isFound)
        {
            // The owning strip's Name, set by CreateCameraContextMenu, picks the launch path:
            // "StartVRSceneMenu" runs StartViveSceneToVR, and any other owner, or none, runs
            // StartVive.
            if (item.Owner != null && item.Owner.Name == "StartVRSceneMenu")
            {
                Module1.RefreshMenuIfChanged(Module1.GetLoadMenuOptions());
                StartViveSceneToVR((CTfw32Doc*)TFlex.Container.Manager.GetDocumentPtr(document).ToPointer());
            }
            else
            {
                Module1.RefreshMenuIfChanged(Module1.GetLoadMenuOptions());
                StartVive((CTfw32Doc*)TFlex.Container.Manager.GetDocumentPtr(document).ToPointer());
            }
        }
    }

    /// <summary>
    /// Builds a perspective camera inside one BeginChanges/EndChanges block and gives it a base
    /// transformation group with a 90 rotation in local coordinates followed by a -90 rotation in
    /// global coordinates. The camera is named from resources, then selected, and VR is started the
    /// same way as in CameraClicked.
    /// </summary>
    internal unsafe static void CreateCamera(object sender, EventArgs args)
    {
        TFlex.Model.Document document = TFlex.Application.ActiveDocument;
        document.BeginChanges(Strings.GetString("VR_CreateCameraForVR"));
        TFlex.Model.Model3D.PerspectiveCamera camera = new TFlex.Model.Model3D.PerspectiveCamera(document);
        TFlex.Model.Model3D.TransformationGroup transformationGroup = camera.Transformations.AddBaseTransfGroup();
        transformationGroup.AddRotateTransf(TransformationCoordinate.Local, new Parameter(90));
        transformationGroup.AddRotateTransf(TransformationCoordinate.Global, new Parameter(-90));
        camera.Name = Strings.GetString("VR_CameraName");
        document.EndChanges(true);
        document.Selection.DeselectAll();
        // The count over all cameras serves as the success test after committing; it does not
        // check this particular camera. When the count is zero, a localized error box is shown
        // instead of starting VR.
        if (document.Cameras.Count > 0u)
        {
            camera.Regenerate(false);
            document.Selection.Select(camera);
            ToolStripItem item = (ToolStripItem)sender;
            if (item.Owner != null && item.Owner.Name == "StartVRSceneMenu")
            {
                Module1.RefreshMenuIfChanged(Module1.GetLoadMenuOptions());
                StartViveSceneToVR((CTfw32Doc*)TFlex.Container.Manager.GetDocumentPtr(document).ToPointer());
            }
            else
            {
                Module1.RefreshMenuIfChanged(Module1.GetLoadMenuOptions());
                StartVive((CTfw32Doc*)TFlex.Container.Manager.GetDocumentPtr(document).ToPointer());
            }
        }
        else
        {
            Module1.ShowMessageBox("VR_CreateCameraFailed", MessageType.Error, true);
        }
    }

    /// <summary>
    /// Returns a new strip named name, with one item per camera in enumeration order, each labelled
    /// by DisplayName and wired to CameraClicked. An empty camera list yields a single
    /// create-camera item wired to CreateCamera instead. The strip name later decides which VR
    /// start method the handlers call.
    /// </summary>
    internal static ContextMenuStrip CreateCameraContextMenu(TFlex.Model.Document document, string name)
    {
        ContextMenuStrip result = new ContextMenuStrip();
        result.Name = name;
        IEnumerator enumerator = document.Cameras.GetEnumerator();
        ToolStripItem item;
        object obj;
        try
        {
            while (enumerator.MoveNext())
            {
                obj = enumerator.Current;
                item = result.Items.Add(((ModelObject)obj).DisplayName);
                item.Click += Module1.CameraClicked;
            }
        }
        finally
        {
            IDisposable disposable = enumerator as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
        }
        if (result.Items.Count == 0)
        {
            item = result.Items.Add(Strings.GetString("VR_CreateCamera"));
            item.Click += Module1.CreateCamera;
        }
        return result;
    }

    /// <summary>
    /// All the TryRead helpers share one contract: a present attribute is parsed, written through
    /// the pointer and true is returned, while an absent one leaves the field untouched and returns
    /// false. Here the integer is cast to ControllerRole without a range check, so "7" is stored
    /// even if no member has that value; non-numeric text throws.
    /// </summary>
    internal unsafe static bool TryReadControllerRole(XmlReader reader, string attrName, Vive.ControllerRole* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = (Vive.ControllerRole)Convert.ToInt32(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Convert.ToBoolean accepts "true" or "false" in any letter case. Text such as "1" or "yes"
    /// throws a FormatException.
    /// </summary>
    internal unsafe static bool TryReadBoolAttribute(XmlReader reader, string attrName, bool* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = Convert.ToBoolean(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Convert.ToSingle parses with the current culture, so "1.5" reads as 1.5 only where the
    /// decimal separator is a period. Under other cultures it may throw or yield a different
    /// number.
    /// </summary>
    internal unsafe static bool TryReadFloatAttribute(XmlReader reader, string attrName, float* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = Convert.ToSingle(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Accepts an optional sign and decimal digits. Values outside the Int32 range throw an
    /// OverflowException, and the field keeps its old value.
    /// </summary>
    internal unsafe static bool TryReadIntAttribute(XmlReader reader, string attrName, int* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = Convert.ToInt32(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Uses the same unchecked cast as TryReadControllerRole: the stored kind is whatever integer
    /// the attribute holds.
    /// </summary>
    internal unsafe static bool TryReadControllerDataEq(XmlReader reader, string attrName, Vive.VRSystemProfileItem.ControllerData.ControllerDataKind* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = (Vive.VRSystemProfileItem.ControllerData.ControllerDataKind)Convert.ToInt32(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Follows the same present-or-absent contract; the Hand value is the attribute's integer,
    /// stored without validation.
    /// </summary>
    internal unsafe static bool TryReadHand(XmlReader reader, string attrName, Vive.Hand* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = (Vive.Hand)Convert.ToInt32(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Follows the same contract for FloorMode. A missing attribute keeps whatever value the caller
    /// stored in the field beforehand.
    /// </summary>
    internal unsafe static bool TryReadFloorMode(XmlReader reader, string attrName, Vive.VRSystemProfileItem.Data.FloorMode* field)
    {
        string value = reader.GetAttribute(attrName);
        bool result;
        if (value != null)
        {
            *field = (Vive.VRSystemProfileItem.Data.FloorMode)Convert.ToInt32(value);
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Widens and heightens the form's direct child controls so their text fits, and grows *w and
    /// *h as running maxima that the caller must initialise. Nested controls are not visited.
    /// Per-control flags come from exclusionOptionDictionary: -1 skips the control, bit 4 keeps its
    /// width, bit 1 keeps it out of the *w maximum, and bit 2 keeps its height and its *h
    /// contribution. Unlisted controls use 0, and a null Graphics does nothing.
    /// </summary>
    internal unsafe static void AutoSizeFormControls(Graphics cg, System.Windows.Forms.Form parentControl, int* w, int* h, Dictionary<Control, int> exclusionOptionDictionary)
    {
        Control control;
        int exclusionOption;
        IEnumerator enumerator = null;
        control = null;
        if (cg != null)
        {
            enumerator = parentControl.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    control = (Control)enumerator.Current;
                    exclusionOption = 0;
                    // TryGetValue already sets exclusionOption to 0 on a miss, so the reset only
                    // restates that. A null dictionary leaves every control at 0.
                    if (exclusionOptionDictionary != null && !exclusionOptionDictionary.TryGetValue(control, out exclusionOption))
                    {
                        exclusionOption = 0;
                    }
                    if (exclusionOption != -1)
                    {
                        SizeF textSize = cg.MeasureString(control.Text, control.Font);
                        // Padding added to the measured width: 30 units for a CheckBox and 5 for
                        // other controls. Example: a CheckBox whose text measures 87.6 wide needs
                        // (int)87.6 + 30 = 117, so a 100-wide box grows to 117.
                        int offset = (control is CheckBox) ? 30 : 5;
                        if ((exclusionOption & 4) == 0 && control.Width < (int)textSize.Width + offset)
                        {
                            control.Width = (int)textSize.Width + offset;
                        }
                        // Uses the width after any widening, so a control that was already wide
                        // enough still counts toward *w.
                        if ((exclusionOption & 1) == 0 && control.Width > *w)
                        {
                            *w = control.Width;
                        }
                        // Height is only raised, never shrunk, and *h changes only inside this
                        // branch. A control whose height already fits its text therefore adds
                        // nothing to *h.
                        if ((exclusionOption & 2) == 0 && textSize.Height > (float)control.Height)
                        {
                            control.Height = (int)textSize.Height;
                            if (control.Height > *h)
                            {
                                *h = control.Height;
                            }
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }

    /// <summary>
    /// Applies the same sizing rules and flags as AutoSizeFormControls to the group box's direct
    /// children only; the group box itself is not resized.
    /// </summary>
    internal unsafe static void AutoSizeGroupBoxControls(Graphics cg, GroupBox parentControl, int* w, int* h, Dictionary<Control, int> exclusionOptionDictionary)
    {
        Control control;
        int exclusionOption;
        IEnumerator enumerator = null;
        control = null;
        if (cg != null)
        {
            enumerator = parentControl.Controls.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    control = (Control)enumerator.Current;
                    exclusionOption = 0;
                    if (exclusionOptionDictionary != null && !exclusionOptionDictionary.TryGetValue(control, out exclusionOption))
                    {
                        exclusionOption = 0;
                    }
                    if (exclusionOption != -1)
                    {
                        SizeF textSize = cg.MeasureString(control.Text, control.Font);
                        int offset = (control is CheckBox) ? 30 : 5;
                        if ((exclusionOption & 4) == 0 && control.Width < (int)textSize.Width + offset)
                        {
                            control.Width = (int)textSize.Width + offset;
                        }
                        if ((exclusionOption & 1) == 0 && control.Width > *w)
                        {
                            *w = control.Width;
                        }
                        if ((exclusionOption & 2) == 0 && textSize.Height > (float)control.Height)
                        {
                            control.Height = (int)textSize.Height;
                            if (control.Height > *h)
                            {
                                *h = control.Height;
                            }
                        }
                    }
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }
    }

    internal unsafe static StdPointerAar* PassThroughStdAar(StdPointerAar* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Performs an exchange: stores the pointer held in *_New_val into *_Val and returns the
    /// previous *_Val. *_New_val itself is not cleared.
    /// </summary>
    internal unsafe static StdPointerAat* SwapStdAatPointer(StdPointerAat** _Val, StdPointerAat** _New_val)
    {
        StdPointerAat* previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }

    internal unsafe static StdPointerAav* PassThroughStdAav(StdPointerAav* _Val)
    {
        return _Val;
    }

    internal unsafe static piecewise_construct_t* PassThroughPiecewiseTag(piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdPointerAau* PassThroughStdAau(StdPointerAau* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdPointerHr* PassThroughStdHr(StdPointerHr* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdPointerAat** PassThroughStdAatPointer(StdPointerAat** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Performs the same exchange as SwapStdAatPointer, but reads the new value as an untyped
    /// pointer and casts it to StdPointerAat*.
    /// </summary>
    internal unsafe static StdPointerAat* ExchangeStdAatPointer(StdPointerAat** _Val, void** _New_val)
    {
        StdPointerAat* previous = *_Val;
        *_Val = (StdPointerAat*)*_New_val;
        return previous;
    }

    internal unsafe static StdPointerAat** PassThroughStdAatPointerAlt(StdPointerAat** _Val)
    {
        return _Val;
    }

    internal unsafe static StdPointerAat** PassThroughStdAatPointerArg(StdPointerAat** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdPointerAar* PassThroughStdAarAlt(StdPointerAar* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Clears the shared VR context whenever the runtime's init token differs from the one cached
    /// in vrInitToken, then caches the current token, so the clear happens once per change. The
    /// token is re-read after clearing, and that second value is the one cached.
    /// </summary>
    internal unsafe static void EnsureVrInitialized(vr.COpenVRContext* a)
    {
        if (Module1.vrInitToken != VR_GetInitToken())
        {
            Module1.ClearVrContext(a);
            uint initToken = VR_GetInitToken();
            Module1.vrInitToken = initToken;
        }
    }

    /// <summary>
    /// Fetches the shared controller mesh set and converts its left render model to mesh data;
    /// GetRightControllerMesh does the same with the right model.
    /// </summary>
    internal unsafe static ViveControllerMeshes.MeshData* GetLeftControllerMesh()
    {
        return Module1.ToMeshData(Module1.GetLeftRenderModel(Module1.GetControllerMeshes()));
    }

    internal unsafe static ViveControllerMeshes.MeshData* GetRightControllerMesh()
    {
        return Module1.ToMeshData(Module1.GetRightRenderModel(Module1.GetControllerMeshes()));
    }

    internal unsafe static f.FunctionObjectAbd* PassThroughFAbd(f.FunctionObjectAbd* _Arg)
    {
        return _Arg;
    }

    internal unsafe static f.FunctionObjectAbf* PassThroughFAbf(f.FunctionObjectAbf* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ushort** PassThroughUshortPointer(ushort** _Arg)
    {
        return _Arg;
    }

    internal unsafe static int* PassThroughIntPointer(int* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.MathDx* PassThroughTfmDx(TransformMath.MathDx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.Vector3* PassThroughTfmVector3(TransformMath.Vector3* _Arg)
    {
        return _Arg;
    }

    internal unsafe static ushort* PassThroughUshort(ushort* _Arg)
    {
        return _Arg;
    }

    internal unsafe static o.RenderModelMesh* PassThroughRenderModelMesh(o.RenderModelMesh* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.MathDx** PassThroughTfmDxPointer(TransformMath.MathDx** _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.MathDx* PassThroughTfmDxAlt(TransformMath.MathDx* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.Vector3* PassThroughTfmVector3Alt(TransformMath.Vector3* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Always runs DestroyRenderModelMesh, and bit 0 of flags also releases the memory through
    /// delete. With flags 0, the object is only destroyed in place. The returned address is a
    /// itself, which no longer refers to live memory when bit 0 was set.
    /// </summary>
    internal unsafe static void* DeleteRenderModelMesh(o.RenderModelMesh* a, uint flags)
    {
        DestroyRenderModelMesh(a);
        if ((flags & 1U) != 0U)
        {
            delete(a, 136uL);
        }
        return a;
    }

    internal unsafe static o.RenderModelMesh* PassThroughRenderModelMeshAlt(o.RenderModelMesh* _Arg)
    {
        return _Arg;
    }

    internal unsafe static void ReleaseStdAbe(StdObjectAbe* a)
    {
        Module1.DestroyStdAbe(a);
    }

    internal unsafe static void ReleaseStdWw(NativePointBuffer* a)
    {
        Module1.DestroyPointBuffer(a);
    }

    internal unsafe static int** PassThroughIntPointerPointer(int** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdObjectAbi* PassThroughStdAbi(StdObjectAbi* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.MathDx** PassThroughTfmDxPointerAlt(TransformMath.MathDx** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdObjectAbj* PassThroughStdAbj(StdObjectAbj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TransformMath.Vector3** PassThroughTfmVector3Pointer(TransformMath.Vector3** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the order into a local and returns; the call has no effect on memory ordering.
    /// </summary>
    internal static void IgnoreMemoryOrder(memory_order _Order)
    {
        memory_order order = _Order;
    }

    /// <summary>
    /// Forwards both vectors to Vector3dDistance and returns its result unchanged.
    /// </summary>
    internal unsafe static double ComputeVector3dDistance(TransformMath.SSE.Vector3d* a, TransformMath.SSE.Vector3d* b)
    {
        return Vector3dDistance(a, b);
    }

    internal static void NoOpStepOne()
    {
    }

    internal static void NoOpStepTwo()
    {
    }

    internal static void NoOpStepThree()
    {
    }

    internal static void NoOpStepFour()
    {
    }

    internal static void NoOpStepFive()
    {
    }

    /// <summary>
    /// Copies the static sourceValue into targetValue and reads or writes nothing else.
    /// </summary>
    internal unsafe static void CopySourceValueToTarget()
    {
        Module1.targetValue = Module1.sourceValue;
    }

    /// <summary>
    /// Acquires the flag. Each pass atomically sets it and sees the old value; while that old value
    /// was set, the thread yields and retries. The loop ends on the first pass that found the flag
    /// clear, leaving it set by this caller. Acquire ordering keeps later reads from moving ahead
    /// of the acquisition, and nothing in this method clears the flag.
    /// </summary>
    internal unsafe static void SpinUntilFlagClear(TFlex.Threading.SpinLock* a)
    {
        while (TestAndSetFlag((atomic_flag*)a, memory_order.memory_order_acquire))
        {
            _Thrd_yield();
        }
    }

    internal unsafe static void ReleaseStdAcc(StdObjectAcc* a)
    {
        DestroyStdAco((StdObjectAco*)a);
    }

    internal unsafe static void ReleaseStdAcd(StdObjectAcd* a)
    {
        DestroyStdAcm((StdObjectAcm*)a);
    }

    internal unsafe static void ReleaseStdAce(Opaque16BlockL* a)
    {
        DestroyStdAct((StdObjectAct*)a);
    }

    /// <summary>
    /// Writes save into the first byte of the solver object, which this code treats as a bool at
    /// offset 0.
    /// </summary>
    internal unsafe static void SetViveMateSolverSave(Vive.ViveMateSolver* a, bool save)
    {
        *(bool*)(a) = save;
    }

    /// <summary>
    /// Reads the holder's first pointer-sized field as a Solver pointer; GetCMateFromStdAcj and
    /// GetConstraintFromStdAbz follow the same pattern for their types.
    /// </summary>
    internal unsafe static TFlex.Dynamics.Solver* GetSolverFromStdAch(StdObjectAch* a)
    {
        return *(TFlex.Dynamics.Solver**)a;
    }

    internal unsafe static CMate* GetCMateFromStdAcj(StdObjectAcj* a)
    {
        return *(CMate**)a;
    }

    internal unsafe static TFlex.Dynamics.Constraint* GetConstraintFromStdAbz(StdObjectAbz* a)
    {
        return *(TFlex.Dynamics.Constraint**)a;
    }

    /// <summary>
    /// Dereferences the holder's first pointer and steps 32 bytes past it, returning that address
    /// as the start of a Constraint3D pointer array.
    /// </summary>
    internal unsafe static Constraint3D** GetConstraint3DArray(StdObjectAcg* a)
    {
        return (Constraint3D**)((byte*)*(void**)a + 32L);
    }

    /// <summary>
    /// Installs _Ptr before tearing down the previous data, so the holder is never left pointing at
    /// freed memory. A null previous pointer skips destruction; otherwise the old data is destroyed
    /// and freed.
    /// </summary>
    internal unsafe static void ReplaceViveMateData(StdObjectAcq* a, Vive.ViveMateSolver.Data* _Ptr)
    {
        Vive.ViveMateSolver.Data* previous = *(Vive.ViveMateSolver.Data**)a;
        *(Vive.ViveMateSolver.Data**)a = _Ptr;
        if (previous != null)
        {
            GetStdAdyFromBlock((NativeBlock97Size8*)a);
            DestroyViveMateData(previous);
            delete(previous, 176uL);
        }
    }

    internal unsafe static Vive.ViveMateSolver.Data* GetViveMateData(StdObjectAcq* a)
    {
        return *(Vive.ViveMateSolver.Data**)a;
    }

    /// <summary>
    /// Runs only when the holder's stored pointer is non-zero, and then destroys and frees the
    /// pointed data.
    /// </summary>
    internal unsafe static void ResetViveMateData(StdObjectAcq* a)
    {
        if (*(long*)a != 0L)
        {
            GetStdAdyFromBlock((NativeBlock97Size8*)a);
            Vive.ViveMateSolver.Data* data = *(Vive.ViveMateSolver.Data**)a;
            if (data != null)
            {
                DestroyViveMateData(data);
                delete(data, 176uL);
            }
        }
    }

    /// <summary>
    /// Reads the holder's first 8-byte field as a raw integer and passes it to ToStdAcj.
    /// </summary>
    internal unsafe static StdObjectAcj* GetStdAcjFromStdAcy(StdObjectAcy* a)
    {
        return ToStdAcj(*(long*)a);
    }

    /// <summary>
    /// Returns true when the holder's first 8-byte field is non-zero.
    /// </summary>
    internal unsafe static bool HasConstraint(StdObjectAbz* a)
    {
        return *(long*)a != 0L;
    }

    internal unsafe static TransformMath.SSE.Vector3d* PassThroughVector3d(TransformMath.SSE.Vector3d* _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdObjectAbu* PassThroughStdAbu(StdObjectAbu* _Arg)
    {
        return _Arg;
    }

    internal unsafe static Constraint3D*** PassThroughConstraint3DPointer(Constraint3D*** _Arg)
    {
        return _Arg;
    }

    internal unsafe static TFlex.Dynamics.Solver* PassThroughSolver(TFlex.Dynamics.Solver* _Val)
    {
        return _Val;
    }

    internal unsafe static TFDocRegenContext** PassThroughRegenContext(TFDocRegenContext** _Arg)
    {
        return _Arg;
    }

    internal unsafe static Operation3DBase** PassThroughOperationPointer(Operation3DBase** _Arg)
    {
        return _Arg;
    }

    internal unsafe static CMate* PassThroughCMate(CMate* _Val)
    {
        return _Val;
    }

    internal unsafe static Operation3DBase** PassThroughOperationPointerAlt(Operation3DBase** _Arg)
    {
        return _Arg;
    }

    internal unsafe static StdObjectAcj* PassThroughStdAcj(StdObjectAcj* _Arg)
    {
        return _Arg;
    }

    internal unsafe static TFlex.Dynamics.PointPointDistanceConstraint* PassThroughPointDistanceConstraint(TFlex.Dynamics.PointPointDistanceConstraint* _Val)
    {
        return _Val;
    }

    internal unsafe static int ReadIntSource(int* _Source)
    {
        return *_Source;
    }

    internal unsafe static int ReadIntSourceAlt(int* _Source)
    {
        return *_Source;
    }

    /// <summary>
    /// Points the iterator at _Pnode by writing its first field, then registers it with _Plist
    /// through AdoptContainer. Returns a so the call can be chained.
    /// </summary>
    internal unsafe static StdObjectAcg* InitStdAcgIterator(StdObjectAcg* a, StdNodeAdb* _Pnode, StdListAdc* _Plist)
    {
        *(StdNodeAdb**)a = _Pnode;
        AdoptContainer((_Iterator_base0*)a, _Plist);
        return a;
    }
}

namespace Vive
{
   // The plug-in's commands (their ids index the title table of GetCommandTitle: 100102 + case) and the
   // controller commands of the VR menu, which are bits of a CommandBitSet and so stay below 64.
   internal enum Command
   {
      Move = 0,
      PickUp = 1,
      Transformation = 2,
      RunAction = 3,
      Teleport = 4,
      Section = 5,
      Navigation = 6,
      Manipulator = 7,
      ShowHide = 8,
      Measuring = 9,
      Annotation = 10,
      /// <summary>
      /// Undo to HoriSlide follow Annotation, so the dialog's list, which runs from Move to
      /// Annotation, leaves them out.
      /// </summary>
      Undo = 11, Redo = 12, OrbitRight = 13, Zoom = 14, HoriSlide = 15,

      /// <summary>
      /// StopVR is case 0 of the title table and VR_Settings case 13; the ids between are unused.
      /// </summary>
      StopVR = 100102,
      VR_Settings = 100115,
      StartVR = 100118,
      StartVRWin = 100119,
      StartVR_Excl = 100120,
      VR_Help = 100121,
      StopVR_Excl = 100122,
   }
}

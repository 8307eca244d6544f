namespace Vive
{
   // The plug-in's commands (their ids index the title table of GetCommandTitle: 100102 + case) and the
   // controller commands of the VR menu, which are bits of a CommandBitSet and so stay below 64.
   internal enum Command
   {
      Move = 0, VerticalMove = Move,
      PickUp = 1, TakeObject = PickUp,
      Transformation = 2, ObjectTransformation = Transformation,
      RunAction = 3, Action = RunAction,
      Teleport = 4,
      Section = 5, DoSection = Section,
      Navigation = 6,
      Manipulator = 7, WorkWithManipulators = Manipulator,
      ShowHide = 8,
      Measuring = 9, MeasureDistance = Measuring, MeasureTool = Measuring,
      Annotation = 10,
      Undo = 11, Redo = 12, OrbitRight = 13, Zoom = 14, HoriSlide = 15,

      StopVR = 100102,
      VR_Settings = 100115,
      StartVR = 100118,
      StartVRWin = 100119,
      StartVR_Excl = 100120,
      VR_Help = 100121,
      StopVR_Excl = 100122,
   }
}

internal static unsafe partial class Module1
{
	private const TFlex.Scene.ImageType ImageKeyType = (TFlex.Scene.ImageType)3;

	internal static bool GetTexturedPlaneFlag1(Vive.TexturedPlane* plane)
	{
		return false;
	}

	internal static bool GetTexturedPlaneFlag2(Vive.TexturedPlane* plane)
	{
		return false;
	}

	internal static void* GetTexturedPlaneMeshData(Vive.TexturedPlane.Mesh* mesh)
	{
		return null;
	}

	internal static uint GetTexturedPlaneMeshCount(Vive.TexturedPlane.Mesh* mesh)
	{
		return 0u;
	}

	internal static void SetTexturedPlaneMeshAttribute(Vive.TexturedPlane.Mesh* mesh, TFlex.Scene.IVisualMesh.AttributeType type, void* data, uint count)
	{
	}

	internal static void SetTexturedPlaneMeshIndices(Vive.TexturedPlane.Mesh* mesh, uint* indices, uint count)
	{
	}

	internal static void SetTexturedPlaneMeshSecondaryIndices(Vive.TexturedPlane.Mesh* mesh, uint* indices, uint count)
	{
	}

	internal static void UpdateControllerKeyState(Vive.VR_ControllerKeyProcessor* processor, int button)
	{
		// The processor's first field is read as a pointer to an array of per-button states, and
		// button indexes it with no bounds check, so it must be a valid index into that array.
		Vive.VR_ControllerKeyProcessor.State* state = *(Vive.VR_ControllerKeyProcessor.State**)processor + button;
		// Only the two transient states advance, JUST_PRESSED to PRESSED and JUST_RELEASED to
		// RELEASED; every other state is left as it is.
		switch (*state)
		{
			case Vive.VR_ControllerKeyProcessor.State.JUST_PRESSED:
				*state = Vive.VR_ControllerKeyProcessor.State.PRESSED;
				break;
			case Vive.VR_ControllerKeyProcessor.State.JUST_RELEASED:
				*state = Vive.VR_ControllerKeyProcessor.State.RELEASED;
				break;
		}
	}

	internal static Vive.Hand GetHandForDeviceIndex(Vive.VR_Global* global, int deviceIndex)
	{
		// The left controller is checked first, so if both controllers report the same index the
		// result is HAND_LEFT; an index matching neither gives HAND_NO.
		if (GetLeftController(global) == deviceIndex)
		{
			return Vive.Hand.HAND_LEFT;
		}
		if (GetRightController(global) == deviceIndex)
		{
			return Vive.Hand.HAND_RIGHT;
		}
		return Vive.Hand.HAND_NO;
	}

	internal static TFlex.Scene.ImageType GetImageKeyType(Vive.VRImageData.Key* key)
	{
		// Every key reports the same fixed type whatever pointer is passed.
		return ImageKeyType;
	}

	internal static bool IsImageKeyLess(Vive.VRImageData.Key* key, TFlex.Scene.IImageData.IKey* other)
	{
		// Keys are ordered by their memory addresses, not by content, so two distinct keys holding
		// equal data still compare as different.
		return (ulong)key < (ulong)other;
	}

	internal static Vive.VRTextureSettingsBuilder* InitTextureSettingsBuilder(Vive.VRTextureSettingsBuilder* builder)
	{
		// Clears the shared global settings map, not anything inside the builder, which is
		// returned unchanged; the later add, set and get calls all act on that same global map.
		ClearTextureSettings(GetGlobalSettingsMap());
		return builder;
	}

	internal static void DisposeTextureSettingsBuilder(Vive.VRTextureSettingsBuilder* builder)
	{
		if (gnw != null)
		{
			DeleteGlobalSettingsMap(gnw);
		}
	}

	internal static void AddTextureGradient(Vive.VRTextureSettingsBuilder* builder, NativeStandardTypes.StdNarrowString* name)
	{
		AddGradientSetting(GetGlobalSettingsMap(), name);
	}

	internal static void SetTextureGradientColor(Vive.VRTextureSettingsBuilder* builder, NativeStandardTypes.StdNarrowString* gradientName, int color, int index)
	{
		SetGradientColorSetting(GetGlobalSettingsMap(), gradientName, color, index);
	}

	internal static void SetTextureGradientHeight(Vive.VRTextureSettingsBuilder* builder, NativeStandardTypes.StdNarrowString* gradientName, int height)
	{
		SetGradientHeightSetting(GetGlobalSettingsMap(), gradientName, height);
	}

	internal static int GetTextureSettingInt(NativeStandardTypes.StdNarrowString* name, int defValue)
	{
		return GetIntSetting(GetGlobalSettingsMap(), name, defValue);
	}

	internal static bool HasTextureSetting(NativeStandardTypes.StdNarrowString* name)
	{
		return HasSetting(GetGlobalSettingsMap(), name);
	}

	internal static void AttachDocument(CTfw32Doc* doc)
	{
		SetVRDocument(GetVRGlobal(), doc);
	}

	internal static void ScaleUVBox(Vive.texUVBox* uvBox, float scaleX, float scaleY)
	{
		// The box is treated as four floats: 0 and 2 bound the x axis, and 1 and 3 bound the y
		// axis.
		NativeStandardTypes.lu* box = (NativeStandardTypes.lu*)uvBox;
		// Each axis keeps its midpoint while its extent is multiplied by its scale, computed in
		// double. For example, x from 0 to 1 with scaleX 0.5 gives marginX 0.25, so x becomes 0.25
		// to 0.75. A scale above 1 makes the margin negative and widens the box.
		float marginX = (float)(((double)*FloatAt(box, 2ul) - *FloatAt(box, 0ul)) * (1d - scaleX) * 0.5);
		float marginY = (float)(((double)*FloatAt(box, 3ul) - *FloatAt(box, 1ul)) * (1d - scaleY) * 0.5);
		*FloatAt(box, 0ul) += marginX;
		*FloatAt(box, 1ul) += marginY;
		*FloatAt(box, 2ul) -= marginX;
		*FloatAt(box, 3ul) -= marginY;
	}
}

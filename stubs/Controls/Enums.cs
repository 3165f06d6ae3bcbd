// A small replacement for the outside control library that the samples import, written from
// its callers: the enumerations of the LidorSystems.Collector namespace.
using System;

namespace LidorSystems.Collector
{
	/// <summary>State flags of a bar or group; a group that is exactly Normal | TopMost is a window.</summary>
	[Flags]
	public enum ControlState
	{
		Normal = 1,
		Active = 2,
		TopMost = 4
	}

	public enum DockHintStyle
	{
		VisualStudioA,
		VisualStudioConnect
	}

	/// <summary>Where a group may be docked; None keeps it in place.</summary>
	public enum DockPermission
	{
		None,
		DockFill
	}

	/// <summary>What closing does: Dispose removes the control, Hide only hides it.</summary>
	public enum CloseAction
	{
		Dispose,
		Hide
	}

	/// <summary>How a group shows its pages: as a group with a header, a tab control or a document group.</summary>
	public enum ControlType
	{
		Group,
		TabControl,
		Document
	}

	/// <summary>What a group accepts when something is dropped on it.</summary>
	public enum AcceptType
	{
		All,
		Page
	}

	/// <summary>How a Layer splits its bounds: Horizontal and InsideSpliter stack top over bottom, Vertical puts left beside right.</summary>
	public enum SpliterType
	{
		Horizontal,
		Vertical,
		InsideSpliter
	}

	public enum TabMode
	{
		AutoSized,
		Compressed,
		Justified,
		Vertical
	}

	public enum AnimationSpeed
	{
		Slow,
		Normal,
		Fast
	}

	public enum MenuItemType
	{
		Normal,
		Action,
		Caption,
		Separator
	}
}

namespace LidorSystems.Collector.Style
{
	/// <summary>VS2003 and VS2005 are the short names of VisualStudio2003 and VisualStudio2005.</summary>
	public enum VisualStyle
	{
		Default,
		Classic,
		Office2003,
		VisualStudio2003,
		VS2003 = VisualStudio2003,
		VisualStudio2005,
		VS2005 = VisualStudio2005
	}

	public enum ColorScheme
	{
		Default,
		Carrot,
		Coral,
		DarkForest,
		DarkWood,
		DeepSea,
		Forest,
		Gold,
		GoldRose,
		Lily,
		Metalic,
		Midnight,
		Rose,
		Sand,
		Sea,
		Silver,
		Strawberry,
		Sunset,
		Vinegar,
		Violet,
		Wood
	}

	public enum FillStyle
	{
		Flat,
		Vertical,
		BackwardVertical,
		Horizontal,
		BackwardHorizontal,
		ForwardDiagonal,
		BackwardDiagonal
	}

	public enum ControlAppearance
	{
		Vertical,
		Horizontal,
		Selection,
		ToolWindow,
		Group
	}

	/// <summary>The side of a group's page tabs; Horizontal is Top and Vertical is Bottom.</summary>
	public enum TabOrientation
	{
		Top,
		Bottom,
		Left,
		Right,
		Horizontal,
		Vertical
	}

	public enum ImageSize
	{
		Small,
		Normal,
		Large
	}
}

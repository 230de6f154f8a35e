/*
 * Declares five enums of options for a progress bar. Each enum's first member is explicitly zero,
 * so it is the value a field or default(T) of that type gets.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorrimex.Controls.Progress
{
	#region ENUMERATIONS
	public enum ProgressStyle
	{
		Dashed = 0,
		/// <summary>
		/// Later members count up from zero, so Solid is 1. Reordering members changes the stored
		/// numbers.
		/// </summary>
		Solid
	}

	public enum ProgressFloodStyle
	{
		Standard = 0,
		Horizontal
	}

	public enum ProgressCaptionMode
	{
		None = 0,
		Percent,
		Value,
		Custom
	}

	public enum ProgressBarEdge
	{
		None = 0,
		Rectangle,
		Rounded
	}

	public enum ProgressBarDirection
	{
		Horizontal = 0,
		Vertical
	}
	#endregion
}

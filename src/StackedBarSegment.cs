using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace De.BradeFen.ApoCDGUILib
{
	/// <summary>
	/// Ein Segment einer gestapelten Balkengrafik.
	/// </summary>
	[TypeConverter( typeof( ExpandableObjectConverter ) )]
	public class StackedBarSegment
	{
		/// <summary>
		/// Bezeichnung des Segments
		/// </summary>
		[DefaultValue( "Segment" )]
		public string Label
		{
			// Initializer must match DefaultValue so the designer omits unchanged labels.
			get;
			set;
		} = "Segment";

		/// <summary>
		/// Wert des Segments
		/// </summary>
		[DefaultValue( 100.0 )]
		public double Value
		{
			// Negative values are allowed here, but column totals and ratios count them as zero.
			get;
			set;
		} = 100.0;

		/// <summary>
		/// Füllfarbe des Segments
		/// </summary>
		public Color Color
		{
			// Without DefaultValue, the designer always serializes the colour.
			get;
			set;
		} = Color.SteelBlue;

		/// <summary>
		/// Liefert eine lesbare Darstellung des Segments.
		/// </summary>
		/// <returns>Bezeichnung und Wert</returns>
		public override string ToString()
		{
			// N0 rounds to whole numbers in the current culture.
			return string.Format( "{0} ({1:N0})", Label, Value );
		}
	}

	/// <summary>
	/// Sammlung von <see cref="StackedBarSegment"/>-Objekten.
	/// </summary>
	public class StackedBarSegmentCollection : List<StackedBarSegment>
	{
	}
}

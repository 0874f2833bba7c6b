using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace De.BradeFen.ApoCDGUILib
{
	/// <summary>
	/// Eine einzelne Säule (Balken) in der gestapelten Balkengrafik.
	/// Sie besteht aus einer beliebigen Anzahl <see cref="StackedBarSegment"/>-Objekten,
	/// die von unten nach oben gestapelt werden.
	/// </summary>
	[TypeConverter( typeof( ExpandableObjectConverter ) )]
	public class StackedBarColumn
	{
		/// <summary>
		/// Bezeichnung der Säule (wird auf der horizontalen Achse angezeigt)
		/// </summary>
		[DefaultValue( "Säule" )]
		public string Title
		{
			get;
			set;
		} = "Säule";

		/// <summary>
		/// Segmente dieser Säule (von unten nach oben gezeichnet).
		/// </summary>
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		public StackedBarSegmentCollection Segments
		{
			// The setter accepts null, so every reader below checks for it.
			get;
			set;
		} = new StackedBarSegmentCollection();

		/// <summary>
		/// Gesamtwert der Säule (Summe aller Segment-Werte).
		/// </summary>
		public double Total
		{
			// Null segments are skipped and negative values count as zero, e.g. 30, -10, 70 gives
			// 100.
			get
			{
				double sum = 0.0;
				var segs = Segments;
				if( segs == null )
				{
					return sum;
				}
				foreach( var seg in segs )
				{
					if( seg != null )
					{
						sum += Math.Max( 0.0, seg.Value );
					}
				}
				return sum;
			}
		}

		/// <summary>
		/// Hilfsmethode: gibt den relativen Anteil (0..1) eines Segments an der Gesamtsumme zurück.
		/// </summary>
		/// <param name="s">Segment</param>
		/// <returns>Anteil oder 0, falls Gesamtsumme 0</returns>
		public float Ratio( StackedBarSegment s )
		{
			// Total is summed anew on every call.
			double t = Total;
			// An empty column or one with only non-positive values gives 0 instead of dividing by
			// zero.
			if( s == null || t <= 0.0 )
			{
				return 0f;
			}
			// Same clamp as Total, so the shares of one column add up to 1, e.g. 30 of 100 gives
			// 0.3.
			return (float)( Math.Max( 0.0, s.Value ) / t );
		}

		/// <summary>
		/// Liefert das Segment mit der angegebenen Bezeichnung, oder <c>null</c>.
		/// </summary>
		public StackedBarSegment FindByLabel( string label )
		{
			var segs = Segments;
			if( segs == null ) return null;
			// Case-insensitive, and the first match wins, so a later segment with the same label
			// is never returned.
			return segs.FirstOrDefault( s => s != null && string.Equals( s.Label, label, StringComparison.OrdinalIgnoreCase ) );
		}

		/// <summary>
		/// Liefert eine lesbare Darstellung der Säule.
		/// </summary>
		/// <returns>Titel und Anzahl der Segmente</returns>
		public override string ToString()
		{
			return string.Format( "{0} ({1} Segmente)", Title, Segments?.Count ?? 0 );
		}
	}

	/// <summary>
	/// Sammlung von <see cref="StackedBarColumn"/>-Objekten.
	/// </summary>
	public class StackedBarColumnCollection : List<StackedBarColumn>
	{
	}
}

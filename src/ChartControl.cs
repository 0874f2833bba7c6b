/*
 * Holds chart segments, each with a label, value, TaxeValue and color, in a plain list type;
 * designer attributes let a property grid expand each segment and recognize its default values.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;



namespace De.BradeFen.ApoCDGUILib {
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class ChartSegment {
        public ChartSegment() { }
        /// <summary>
        /// Each DefaultValue attribute matches its property's initializer, so the designer treats
        /// an unchanged value as the default.
        /// </summary>
        [DefaultValue("Segment")]
        public string Label { get; set; } = "Segment";

        [DefaultValue(100d)]
        public double Value { get; set; } = 100;

        public override string ToString() {
            return string.Format("{0} ({1})", Label, Value);
        }

        public double TaxeValue { get; set; }

        public Color Color { get; set; } = Color.SteelBlue;
    }


    public class ChartSegmentCollection : List<ChartSegment>{
        
		public ChartSegmentCollection() {
			
        }
    }
}

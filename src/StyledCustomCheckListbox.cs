/*
 * Paints a CheckedListBox whose rows are shaded in alternation, either by row position or by a
 * group key cut from each item's text at a separator. Each OnDrawItem first lets fillDictionary
 * rebuild, whenever the item texts have changed, two maps: group key to a number in order of first
 * appearance, and full item text to that number. The draw then picks one of three exclusive modes
 * and hands a colour index to Toggle. Toggle shades odd indexes and paints the check box glyph and
 * trimmed text with CheckBoxRenderer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib {
    public class StyledCustomCheckListBox : CheckedListBox {
        private string _HeadSeparator;
        private Color _HighlightColor = Color.AliceBlue;
        private Color _SelectedHighlightColor = Color.FromArgb(Konfiguration.selectionColor);
        /// <summary>
        /// Exactly one of the three mode flags is true at any time; the setters keep this, starting
        /// from IndexToggle alone.
        /// </summary>
        private bool _GroupToggle;
        private bool _NoToggle;
        private bool _IndexToggle = true;
        public enum GrpXter { Head, Tail };
        private GrpXter _GroupCharacter = GrpXter.Tail;
        public int StyleSelectedIndex;
        /// <summary>
        /// Group key (head or tail text) to its colour number, rebuilt by fillDictionary.
        /// </summary>
        public Dictionary<string, int> GrpColorIndex = new Dictionary<string, int>();
        /// <summary>
        /// Full item text to the colour number of its group, read by callGroupToggle.
        /// </summary>
        public Dictionary<string, int> ItemColorIndex = new Dictionary<string, int>();
        /// <summary>
        /// Newline-joined item texts from the last rebuild; fillDictionary compares the current
        /// texts against it to notice changed Items.
        /// </summary>
        private string mappedItemTexts;
        /// <summary>
        /// Incremented once per OnDrawItem call, before any painting.
        /// </summary>
        public int OnDrawItemCallCount;

        public StyledCustomCheckListBox() : base() {
        }

        public string HeadTailSeparator {
            get {
                // Null or empty falls back to a single space, so getItemHead always searches for a
                // non-empty separator.
                if (_HeadSeparator == null | _HeadSeparator == "") return " "; else return _HeadSeparator;
            }
            set {
                _HeadSeparator = value;
            }
        }
        public Color HighlightColor {
            get {
                return _HighlightColor;
            }
            set {
                _HighlightColor = value;
            }
        }
        public Color SelectedHighlightColor {
            get {
                return _SelectedHighlightColor;
            }
            set {
                _SelectedHighlightColor = value;
            }
        }
        public bool NoToggle {
            get {
                return _NoToggle;
            }
            set {
                // Setting true while another mode is active switches to this mode alone. Setting
                // false never turns a mode on: it clears the inactive flags and leaves the active
                // one, e.g. NoToggle = false from the default state leaves IndexToggle on. With no
                // other mode active, NoToggle stays true.
                if (_GroupToggle && value || _IndexToggle && value) {
                    _GroupToggle = false;
                    _IndexToggle = false;
                    _NoToggle = true;
                    return;
                }
                if (_GroupToggle) {
                    _IndexToggle = value;
                    _NoToggle = value;
                    return;
                }
                if (_IndexToggle) {
                    _GroupToggle = value;
                    _NoToggle = value;
                    return;
                }
                _NoToggle = true;
            }
        }
        public bool IndexToggle {
            get {
                return _IndexToggle;
            }
            set {
                // Same scheme as NoToggle: true switches to index shading alone, false keeps
                // whichever mode is active, and false while IndexToggle is the only mode leaves it
                // true.
                if (_GroupToggle && value || _NoToggle && value) {
                    _GroupToggle = false;
                    _NoToggle = false;
                    _IndexToggle = true;
                    return;
                }
                if (_GroupToggle) {
                    _IndexToggle = value;
                    _NoToggle = value;
                    return;
                }
                if (_NoToggle) {
                    _GroupToggle = value;
                    _IndexToggle = value;
                    return;
                }
                _IndexToggle = true;
            }
        }
        public bool GroupToggle {
            get {
                return _GroupToggle;
            }
            set {
                // Same scheme again: true switches to group shading alone, and false cannot leave
                // all three flags off.
                if (_IndexToggle && value || _NoToggle && value) {
                    _GroupToggle = true;
                    _NoToggle = false;
                    _IndexToggle = false;
                    return;
                }
                if (_IndexToggle) {
                    _GroupToggle = value;
                    _NoToggle = value;
                    return;
                }
                if (_NoToggle) {
                    _GroupToggle = value;
                    _IndexToggle = value;
                    return;
                }
                _GroupToggle = true;
            }
        }
        public GrpXter GroupCharacter {
            get {
                return _GroupCharacter;
            }
            set {
                _GroupCharacter = value;
            }
        }
        /// <summary>
        /// The group tables are built on a draw, and built again once Items have changed.
        /// Exceptions are swallowed so a bad entry leaves its row unpainted instead of breaking the
        /// paint loop.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e) {
            // Runs before base.OnDrawItem so the public maps are current when DrawItem handlers
            // run. It sits outside the try, so its exceptions are not swallowed here.
            fillDictionary();
            this.OnDrawItemCallCount++;
            base.OnDrawItem(e);
            e.DrawBackground();
            try {
                // A negative index has no item to paint, so only the background is drawn.
                if (e.Index >= 0) {
                    // GroupToggle is tested first, then IndexToggle, and NoToggle is the fallback,
                    // so one mode is always chosen.
                    if (GroupToggle) {
                        callGroupToggle(e);
                    } else if (IndexToggle) {
                        callIndexToggle(e);
                    } else {
                        callNoToggle(e);
                    }
                }
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Head takes the text before the first separator, Tail the text after it. With separator "
        /// ", "A12 Foo" gives "A12" as head and "Foo" as tail. If the text has no separator,
        /// IndexOf returns -1: Head and Tail both return the whole string.
        /// </summary>
        private string getItemHead(string itemString) {
            String itemHead;
            if (this.GroupCharacter == GrpXter.Head) {
                itemHead = itemString.IndexOf(HeadTailSeparator) < 0 ? itemString : itemString.Substring(0, itemString.IndexOf(HeadTailSeparator));
            } else {
                // The tail starts exactly one character after the position IndexOf finds.
                itemHead = itemString.Substring(itemString.IndexOf(HeadTailSeparator) + 1, itemString.Length - (itemString.IndexOf(HeadTailSeparator) + 1));
            }
            return itemHead;
        }
        /// <summary>
        /// Runs while GrpColorIndex is empty or the item texts differ from those last mapped, so
        /// items added or changed later get their group too. Each distinct key gets the next
        /// number in order of first appearance, e.g. keys X, X, Y, Z give 0, 0, 1, 2.
        /// </summary>
        public void fillDictionary() {
            // Items are joined by their ToString text, so any add, removal, reorder or text change
            // alters this string and forces a rebuild.
            string itemTexts = string.Join("\n", this.Items.Cast<object>());
            // With no items the map stays empty, so this check passes and an empty rebuild runs on
            // every call.
            if (this.GrpColorIndex.Count < 1 || itemTexts != mappedItemTexts) {
                mappedItemTexts = itemTexts;
                // Both maps are cleared so that keys of removed items do not keep their numbers.
                this.GrpColorIndex.Clear();
                this.ItemColorIndex.Clear();
                int count = 0;
                for (int i = 0; i < this.Items.Count; i++) {
                    String itemHead = getItemHead(this.Items[i].ToString());
                    // The else branch only handles the first item, when the map is empty and no
                    // duplicate can exist. Later items are added only for unseen keys, so count
                    // ends equal to the number of distinct keys.
                    if (this.GrpColorIndex.Count > 0) {
                        if (!this.GrpColorIndex.ContainsKey(itemHead)) {
                            this.GrpColorIndex.Add(itemHead, count);
                            count++;
                        }
                    } else {
                        this.GrpColorIndex.Add(itemHead, count);
                        count++;
                    }
                }
                // The item map is derived from the finished group map, so it must come after the
                // loop.
                fillItemColorIndex();
            }
        }

        /// <summary>
        /// Maps the full item text to its group number. Items with identical text share one entry.
        /// </summary>
        private void fillItemColorIndex() {
            for (int i = 0; i < this.Items.Count; i++) {
                String itemString = this.Items[i].ToString();
                // Every head was added by fillDictionary just before, so each item finds its
                // group. Unlike Add, the indexer does not throw on duplicate item texts.
                if (this.GrpColorIndex.ContainsKey(getItemHead(itemString))) {
                    this.ItemColorIndex[itemString] = this.GrpColorIndex[getItemHead(itemString)];
                }
            }
        }
        private void callNoToggle(DrawItemEventArgs e) {
            Rectangle recItem = e.Bounds;
            // Colour index 0 is never shaded, so the row is drawn plain.
            Toggle(e, 0);
        }
        private void callIndexToggle(DrawItemEventArgs e) {
            // Row position is the colour index, so rows 1, 3, 5 are shaded as plain stripes.
            Toggle(e, e.Index);
        }
        private void callGroupToggle(DrawItemEventArgs e) {
            try {
                string itemString = this.Items[e.Index].ToString();
                // With Tail and tails Foo, Foo, Bar, Bar, Baz, the numbers are 0, 0, 1, 1, 2, so
                // only the two Bar rows are shaded. An item missing from the map gets only the
                // background.
                if (ItemColorIndex.ContainsKey(itemString)) {
                    int index = ItemColorIndex[itemString];
                    Toggle(e, index);
                }
            } catch {
            }
        }

        /// <summary>
        /// Odd colour indexes get HighlightColor. Shading needs more than two items, so with two or
        /// fewer every row is drawn plain. Selected rows are not filled and keep the background
        /// from DrawBackground.
        /// </summary>
        private void Toggle(DrawItemEventArgs e, int colorIndex) {
            Rectangle recItem = e.Bounds;
            // Maps the item's current CheckState to a renderer state for the glyph.
            CheckBoxState state = ConvertFromCheckState(GetItemCheckState(e.Index));
            // The glyph and text are drawn on a Graphics created from the control, not on
            // e.Graphics, while the fill uses e.Graphics.
            Graphics g = this.CreateGraphics();

            Rectangle recText = getTextRectangle(e);
            try {
                // With five items and IndexToggle, rows 1 and 3 pass this test and get the fill.
                if (Items.Count > 2 & colorIndex % 2 != 0) {

                    if ((e.State & DrawItemState.Selected) != DrawItemState.Selected) {
                        using (SolidBrush brush = new SolidBrush(HighlightColor)) e.Graphics.FillRectangle(brush, recItem);
                    }
                    // Both branches draw the same glyph and trimmed text; only the fill above
                    // differs.
                    CheckBoxRenderer.DrawCheckBox(g, getGlyphLocation(e), recText,
                            Items[e.Index].ToString().Trim(), this.Font,
                            TextFormatFlags.LeftAndRightPadding, false, state);
                } else {
                    CheckBoxRenderer.DrawCheckBox(g, getGlyphLocation(e), recText,
                            Items[e.Index].ToString().Trim(), this.Font,
                            TextFormatFlags.LeftAndRightPadding, false, state);
                }
            } catch {
            }
            // Reached even when drawing throws, because the catch above swallows the exception.
            g.Dispose();
        }

        private Color setFontColorVisible(Color color) {
            if (color.GetBrightness() > 0.5) {
                return Color.Black;
            } else {
                return Color.White;
            }
        }
        private Rectangle getTextRectangle(DrawItemEventArgs e) {
            Rectangle recItem = this.GetItemRectangle(e.Index);
            Rectangle recText = new Rectangle();
            Graphics g = e.Graphics;
            // Text starts one pixel past the glyph width from the row's left edge and is narrowed
            // by the glyph width, e.g. row X 0, width 200 and a 13-pixel glyph give text X 14,
            // width 187.
            recText.X = 1 + recItem.Location.X + CheckBoxRenderer.GetGlyphSize(g, ConvertFromCheckState(GetItemCheckState(e.Index))).Width;
            recText.Y = recItem.Location.Y;
            recText.Width = recItem.Width - CheckBoxRenderer.GetGlyphSize(g, ConvertFromCheckState(GetItemCheckState(e.Index))).Width;
            recText.Height = recItem.Height;
            return recText;
        }
        private Point getGlyphLocation(DrawItemEventArgs e) {
            Rectangle recItem = this.GetItemRectangle(e.Index);
            // The glyph sits one pixel in from the row's top-left corner.
            return new Point() { X = recItem.X + 1, Y = recItem.Y + 1 };
        }
        private CheckBoxState ConvertFromCheckState(CheckState state) {
            // Only the Normal renderer states are used; Indeterminate and any other value map to
            // MixedNormal.
            if (state == CheckState.Checked)
                return CheckBoxState.CheckedNormal;
            else if (state == CheckState.Unchecked)
                return CheckBoxState.UncheckedNormal;
            else return CheckBoxState.MixedNormal;
        }
    }
}

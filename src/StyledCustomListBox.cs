/*
 * Owner-draws a ListBox so that rows are shaded in alternation, either by row position or by a
 * group key cut from each item's text at a separator. fillDictionary, called at the start of each
 * OnDrawItem, rebuilds a key-to-number map and an item-text-to-number map whenever the item texts
 * change. The draw then chooses one of three exclusive modes. Toggle fills odd colour indexes with
 * HighlightColor and selected rows with SelectedHighlightColor, then picks black or white text
 * from the fill's brightness.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib {
    public class StyledCustomListBox : ListBox {
        private string _HeadSeparator;
        private Color _HighlightColor = Color.Gray;
        private Color _SelectedHighlightColor = Color.FromArgb(Konfiguration.selectionColor);
        /// <summary>
        /// Incremented once per OnDrawItem call, before painting.
        /// </summary>
        public int OnDrawItemCallCount;
        /// <summary>
        /// Exactly one mode flag is true at a time, and IndexToggle starts on.
        /// </summary>
        private bool _GroupToggle;
        private bool _NoToggle;
        private bool _IndexToggle = true;
        public enum GrpXter { Head, Tail };
        private GrpXter _GroupCharacter = GrpXter.Tail;
        public int StyleSelectedIndex;
        /// <summary>
        /// Group key to colour number in order of first appearance.
        /// </summary>
        public Dictionary<string, int> GrpColorIndex = new Dictionary<string, int>();
        /// <summary>
        /// Full item text to its group's number, read by callGroupToggle.
        /// </summary>
        public Dictionary<string, int> ItemColorIndex = new Dictionary<string, int>();
        /// <summary>
        /// Newline-joined item texts from the last rebuild, used to detect changed Items.
        /// </summary>
        private string mappedItemTexts;

        public StyledCustomListBox() : base() {
            // Without an owner-draw mode the ListBox paints its own items and OnDrawItem is not
            // called.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        public string HeadTailSeparator {
            get {
                // Null or empty falls back to a single space.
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
                // True switches to this mode alone. False only clears inactive flags, so the
                // active mode stays on; with no other mode active, NoToggle stays true.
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
                // Same scheme: true switches to index shading alone, and false cannot leave every
                // flag off.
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
                // Same scheme: true switches to group shading alone, and false keeps the active
                // mode.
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
        /// The group maps are built on a draw, and built again once Items have changed. Exceptions
        /// are swallowed so the paint loop continues.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e) {
            // Runs before base.OnDrawItem and outside the try, so the maps are current for
            // DrawItem handlers and its exceptions are not swallowed.
            fillDictionary();
            this.OnDrawItemCallCount++;
            base.OnDrawItem(e);
            e.DrawBackground();
            try {
                // A negative index has no item, so only the background is drawn.
                if (e.Index >= 0) {
                    // GroupToggle wins over IndexToggle, and NoToggle is the fallback.
                    if (GroupToggle) {
                        callGroupToggle(e);
                    } else if (IndexToggle) {
                        callIndexToggle(e);
                    } else {
                        callNoToggle(e);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Head takes the text before the first separator, Tail the text after it. For "10 Foo"
        /// with separator " ": head "10", tail "Foo". Without the separator both return the whole
        /// text.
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
        /// Runs while GrpColorIndex is empty or the item texts differ from those last mapped.
        /// Numbers follow first appearance, e.g. A, A, B gives 0, 0, 1.
        /// </summary>
        public void fillDictionary() {
            // Joined by ToString text, so any add, removal, reorder or text change forces a
            // rebuild.
            string itemTexts = string.Join("\n", this.Items.Cast<object>());
            if (this.GrpColorIndex.Count < 1 || itemTexts != mappedItemTexts) {
                mappedItemTexts = itemTexts;
                this.GrpColorIndex.Clear();
                this.ItemColorIndex.Clear();
                int count = 0;
                for (int i = 0; i < this.Items.Count; i++) {
                    String itemHead = getItemHead(this.Items[i].ToString());
                    // The else branch covers only the first item; after it, keys are added only
                    // when unseen, so count equals the distinct key count.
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
                // Must follow the loop, because the item map reads the finished group map.
                fillItemColorIndex();
            }
        }

        /// <summary>
        /// Keyed by full item text. Items with identical text share one entry.
        /// </summary>
        private void fillItemColorIndex() {
            for (int i = 0; i < this.Items.Count; i++) {
                String itemString = this.Items[i].ToString();
                // Each head was just added, so every item finds a group. The indexer tolerates
                // duplicate item texts, where Add would throw.
                if (this.GrpColorIndex.ContainsKey(getItemHead(itemString))) {
                    this.ItemColorIndex[itemString] = this.GrpColorIndex[getItemHead(itemString)];
                }
            }
        }
        private void callNoToggle(DrawItemEventArgs e) {
            Rectangle recItem = e.Bounds;
            try {
                // Ignores selection: the text is always black over whatever DrawBackground painted
                // from e.BackColor.
                e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(Color.Black), recItem);
            } catch {
            }
        }
        private void callIndexToggle(DrawItemEventArgs e) {
            // Row position is the colour index, giving stripes on rows 1, 3, 5.
            Toggle(e, e.Index);
        }
        private void callGroupToggle(DrawItemEventArgs e) {
            try {
                string itemString = this.Items[e.Index].ToString();
                // With Tail and items "1 A", "2 B", "3 B", "4 C", the keys A, B, B, C get 0, 1, 1,
                // 2, so rows two and three are shaded.
                if (ItemColorIndex.ContainsKey(itemString)) {
                    int index = ItemColorIndex[itemString];
                    Toggle(e, index);
                }
            } catch {
            }
        }

        /// <summary>
        /// Odd colour indexes with more than two items are filled with HighlightColor, selected
        /// ones with SelectedHighlightColor. The text is black or white by the brightness of the
        /// row's fill.
        /// </summary>
        private void Toggle(DrawItemEventArgs e, int colorIndex) {
            Rectangle recItem = e.Bounds;
            try {
                // With five items and IndexToggle, rows 1 and 3 take this branch.
                if (Items.Count > 2 & colorIndex % 2 != 0) {
                    // Selected rows take SelectedHighlightColor in both branches; parity only
                    // matters for unselected rows.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
                        e.Graphics.FillRectangle(new SolidBrush(SelectedHighlightColor), recItem);
                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(SelectedHighlightColor)), recItem);
                    } else {
                        e.Graphics.FillRectangle(new SolidBrush(HighlightColor), recItem);

                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(HighlightColor)), recItem);
                        // Only unselected shaded rows get a focus rectangle here.
                        e.DrawFocusRectangle();
                    }
                } else {
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
                        e.Graphics.FillRectangle(new SolidBrush(SelectedHighlightColor), recItem);
                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(SelectedHighlightColor)), recItem);
                    } else {
                        // Unshaded, unselected rows keep the DrawBackground fill, and the text
                        // contrasts with e.BackColor.
                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(e.BackColor)), recItem);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// Brightness above 0.5 gives black text and darker colours give white. For example, Gray
        /// (brightness just above 0.5) gives black.
        /// </summary>
        private Color setFontColorVisible(Color color) {
            if (color.GetBrightness() > 0.5) {
                return Color.Black;
            } else {
                return Color.White;
            }
        }
    }
}

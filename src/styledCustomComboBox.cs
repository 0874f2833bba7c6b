/*
 * Owner-draws a drop-down-only ComboBox whose list rows are shaded in alternation, by position or
 * by a group key cut from each item's text at a separator. Each OnDrawItem first calls
 * fillDictionary, which renumbers group keys in order of first appearance when the item texts have
 * changed. In group mode the draw recomputes the item's key and looks up its number directly.
 * Toggle fills odd colour indexes and selected rows, and all text is black. Exceptions escaping
 * the mode dispatch are logged, while Toggle and callNoToggle swallow their own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using De.BradeFen.CommonLib;

namespace De.BradeFen.ApoCDGUILib {
    public class styledCustomComboBox : ComboBox {
        private string _HeadSeparator;
        private Color _HighlightColor = Color.AliceBlue;
        private Color _SelectedHighlightColor = Color.FromArgb(Konfiguration.selectionColor);
        private bool _GroupToggle;
        private bool _NoToggle;
        private bool _IndexToggle = true;
        public enum GrpXter { Head, Tail };
        private GrpXter _GroupCharacter = GrpXter.Tail;
        /// <summary>
        /// Group key to colour number, the only map here, so group lookups recompute each item's
        /// key on every draw.
        /// </summary>
        public Dictionary<string, int> GrpColorValue = new Dictionary<string, int>();
        /// <summary>
        /// Newline-joined item texts from the last rebuild, used to detect changed Items.
        /// </summary>
        private string mappedItemTexts;
        public int StyleSelectedIndex;

        public styledCustomComboBox() {
            // Owner-draw makes the ComboBox call OnDrawItem for each row. DropDownList allows
            // picking only listed items, and each row is 18 pixels high.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ItemHeight = 18;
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
                // True switches to this mode alone. False only clears inactive flags and never
                // leaves all three off.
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
                // Same scheme: true selects index shading alone, and false keeps the active mode.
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
                // Same scheme: true selects group shading alone, and false keeps the active mode.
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
        /// Head is the text before the first separator, Tail the text after it. Without the
        /// separator both return the whole text.
        /// </summary>
        private string getItemHead(string itemString) {
            String itemHead;
            if (this.GroupCharacter == GrpXter.Head) {
                itemHead = itemString.IndexOf(HeadTailSeparator) < 0 ? itemString : itemString.Substring(0, itemString.IndexOf(HeadTailSeparator));
            } else {
                itemHead = itemString.Substring(itemString.IndexOf(HeadTailSeparator) + 1, itemString.Length - (itemString.IndexOf(HeadTailSeparator) + 1));
            }
            return itemHead;
        }
        /// <summary>
        /// Fills the dictionary while it is empty or the item texts differ from those last mapped,
        /// so that new keys get numbers. Numbers follow the order in which keys first appear, e.g.
        /// X, Y, X gives 0, 1.
        /// </summary>
        public void fillDictionary() {
            // Joined by ToString text, so any add, removal, reorder or text change forces
            // renumbering.
            string itemTexts = string.Join("\n", this.Items.Cast<object>());
            // With no items the map stays empty, so this passes and an empty rebuild runs on every
            // call.
            if (this.GrpColorValue.Count < 1 || itemTexts != mappedItemTexts) {
                mappedItemTexts = itemTexts;
                this.GrpColorValue.Clear();
                int count = 0;
                for (int i = 0; i < this.Items.Count; i++) {
                    String itemHead = getItemHead(this.Items[i].ToString());
                    // The else branch covers only the first item; after it, keys are added only
                    // when unseen.
                    if (this.GrpColorValue.Count > 0) {
                        if (!this.GrpColorValue.ContainsKey(itemHead)) {
                            this.GrpColorValue.Add(itemHead, count);
                            count++;
                        }
                    } else {
                        this.GrpColorValue.Add(itemHead, count);
                        count++;
                    }
                }
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e) {
            // Runs before base.OnDrawItem and outside the try, so its exceptions propagate rather
            // than being logged.
            fillDictionary();
            base.OnDrawItem(e);
            e.DrawBackground();
            try {
                // A negative index has no item, so only the background is drawn.
                if (e.Index >= 0) {
                    if (GroupToggle) {
                        callGroupToggle(e);
                    } else if (IndexToggle) {
                        callIndexToggle(e);
                    } else {
                        callNoToggle(e);
                    }
                }
            } catch (Exception ex) {
                // Logged and not rethrown, so the draw call returns normally.
                Log.getInstance().error(this, "Exception:", ex);
            }
        }
        private void callIndexToggle(DrawItemEventArgs e) {
            Toggle(e, e.Index);
        }
        private void callGroupToggle(DrawItemEventArgs e) {
            // With Tail and items "1 Red", "2 Blue", "3 Red", the keys Red, Blue, Red get 0, 1, 0,
            // so only the "2 Blue" row is shaded.
            string itemHead = getItemHead(this.Items[e.Index].ToString());
            if (GrpColorValue.ContainsKey(itemHead)) {
                int index = GrpColorValue[itemHead];
                Toggle(e, index);
            }
        }

        private void Toggle(DrawItemEventArgs e, int colorIndex) {
            Rectangle recItem = e.Bounds;
            try {
                // Needs more than two items; odd indexes are shaded, so IndexToggle shades rows 1,
                // 3, 5.
                if (Items.Count > 2 & colorIndex % 2 != 0) {
                    // Selected shaded rows take SelectedHighlightColor, and only unselected shaded
                    // rows get HighlightColor and a focus rectangle.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
                        e.Graphics.FillRectangle(new SolidBrush(SelectedHighlightColor), recItem);
                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(e.BackColor)), recItem);
                    } else {
                        e.Graphics.FillRectangle(new SolidBrush(HighlightColor), recItem);

                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(HighlightColor)), recItem);
                        e.DrawFocusRectangle();
                    }
                } else {
                    // Unshaded rows: selected ones still get SelectedHighlightColor, and others
                    // keep the DrawBackground fill.
                    if ((e.State & DrawItemState.Selected) == DrawItemState.Selected) {
                        e.Graphics.FillRectangle(new SolidBrush(SelectedHighlightColor), recItem);
                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(e.BackColor)), recItem);
                    } else {
                        e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(setFontColorVisible(e.BackColor)), recItem);
                    }
                }
            } catch {
            }
        }
        private Color setFontColorVisible(Color color) {
            // Every argument gives black, so all text in this control is black whatever the fill.
            return Color.Black;
        }
        private void callNoToggle(DrawItemEventArgs e) {
            Rectangle recItem = e.Bounds;
            try {
                // NoToggle draws black text with no fill of its own, over the DrawBackground
                // colour.
                e.Graphics.DrawString(Items[e.Index].ToString(), this.Font, new SolidBrush(Color.Black), recItem);
            } catch {
            }
        }
        public void clearDictionary() {
            // Emptying the map makes the next fillDictionary rebuild it, even when the item texts
            // are unchanged.
            GrpColorValue.Clear();
        }
    }
}

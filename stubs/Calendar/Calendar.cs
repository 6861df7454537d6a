// Stands in for the third-party Calendar/MonthView controls (System.Windows.Forms.Calendar), written
// from this repository's callers (Template.LoadItems/InsertItem/UpdateItem/DeleteItem, WorkPanel
// handlers). Create: select slots, Enter or double-click, type, Enter. Move: drag or arrows (Shift+Up/
// Down: end). Delete key; double-click opens. CreateItem/MoveItem/ResizeItem/DeleteItem/DoubleClickItem
// run the same paths from code.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);
    public delegate void CalendarItemCancelEventHandler(object sender, CalendarItemCancelEventArgs e);

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item) { Item = item; }
        public CalendarItem Item { get; }
    }

    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item) { Item = item; }
        public CalendarItem Item { get; }
    }

    // One entry of the calendar.
    public class CalendarItem
    {
        DateTime start, end;
        string text;

        public CalendarItem(Calendar calendar, DateTime startDate, DateTime endDate, string text)
        {
            Calendar = calendar;
            start = startDate;
            end = endDate < startDate ? startDate : endDate;
            this.text = text;
        }

        public Calendar Calendar { get; }
        public DateTime StartDate { get => start; set { start = value; Changed(); } }
        public DateTime EndDate { get => end; set { end = value; Changed(); } }
        public TimeSpan Duration => end - start;
        public string Text { get => text; set { text = value; Changed(); } }
        public object Tag { get; set; }
        public bool Selected => Calendar != null && Calendar.SelectedItem == this;

        void Changed() => Calendar?.Invalidate();
        public override string ToString() => start + " - " + end + ": " + text;
    }

    // The items of a calendar; any change repaints it.
    public class CalendarItemCollection : Collection<CalendarItem>
    {
        readonly Calendar owner;
        internal CalendarItemCollection(Calendar owner) { this.owner = owner; }
        protected override void InsertItem(int i, CalendarItem item) { base.InsertItem(i, item); owner.ItemsChanged(); }
        protected override void SetItem(int i, CalendarItem item) { base.SetItem(i, item); owner.ItemsChanged(); }
        protected override void RemoveItem(int i) { base.RemoveItem(i); owner.ItemsChanged(); }
        protected override void ClearItems() { base.ClearItems(); owner.ItemsChanged(); }
    }

    // Days side by side, time slots down, items drawn over them.
    public class Calendar : Control
    {
        const int HeadH = 22, TimeW = 48, SlotH = 20, MaxDays = 14;
        readonly CalendarItemCollection items;
        readonly VScrollBar scroll = new VScrollBar();
        readonly TextBox editor = new TextBox();
        readonly List<Box> boxes = new List<Box>();
        DateTime viewStart = DateTime.Today, viewEnd = DateTime.Today, selStart, selEnd, selAnchor, dragAnchor, dragStart;
        int scale = 30;
        CalendarItem selected, dragItem;
        bool dragging, selecting, editing;

        public event CalendarItemCancelEventHandler ItemCreated;
        public event CalendarItemEventHandler ItemDatesChanged;
        public event CalendarItemCancelEventHandler ItemDeleting;
        public event CalendarItemEventHandler ItemDeleted;
        public event CalendarItemEventHandler ItemDoubleClick;

        public Calendar()
        {
            items = new CalendarItemCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
            scroll.Dock = DockStyle.Right;
            scroll.ValueChanged += delegate { Invalidate(); };
            Controls.Add(scroll);
            editor.Visible = false;
            editor.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; EndCreate(e.KeyCode == Keys.Enter); }
            };
            editor.LostFocus += delegate { EndCreate(editor.Text.Length > 0); };
            Controls.Add(editor);
            UpdateScroll();
            scroll.Value = Math.Min(8 * 60 / scale, MaxScroll);
        }

        public CalendarItemCollection Items => items;
        public DateTime ViewStart => viewStart;
        public DateTime ViewEnd => viewEnd;
        // The selected empty time slots (DateTime.MinValue when none).
        public DateTime SelectionStart => selStart;
        public DateTime SelectionEnd => selEnd;
        // True while the text box for a new item is open.
        public bool IsEditing => editing;

        // Minutes per time slot (5..60).
        public int TimeScale { get { return scale; } set { scale = Math.Max(5, Math.Min(60, value)); UpdateScroll(); Invalidate(); } }

        public CalendarItem SelectedItem
        {
            get { return selected != null && items.Contains(selected) ? selected : null; }
            set { selected = value; if (value != null) ClearSelection(); Invalidate(); }
        }

        // Shows the days from start to end (dates only, at most 14 days).
        public void SetViewRange(DateTime start, DateTime end)
        {
            if (end < start) { DateTime t = start; start = end; end = t; }
            viewStart = start.Date;
            viewEnd = (end.Date - viewStart).Days >= MaxDays ? viewStart.AddDays(MaxDays - 1) : end.Date;
            if (selStart.Date < viewStart || selStart.Date > viewEnd) ClearSelection();
            EndCreate(false);
            Invalidate();
        }

        // Selects the time slots from start to end, as a click or drag over empty cells does.
        public void SetSelection(DateTime start, DateTime end)
        {
            selAnchor = selStart = start.Date.AddMinutes((int)start.TimeOfDay.TotalMinutes / scale * scale);
            selEnd = end > selStart ? end : selStart.AddMinutes(scale);
            selected = null;
            ScrollTo(selStart);
            Invalidate();
        }

        public void ClearSelection() { selStart = selEnd = DateTime.MinValue; Invalidate(); }

        // Adds a new item and raises ItemCreated; a cancelled item is taken out again (returns null).
        public CalendarItem CreateItem(DateTime start, DateTime end, string text)
        {
            CalendarItem item = new CalendarItem(this, start, end, text);
            items.Add(item);
            CalendarItemCancelEventArgs e = new CalendarItemCancelEventArgs(item);
            ItemCreated?.Invoke(this, e);
            if (e.Cancel) { items.Remove(item); return null; }
            ClearSelection();
            selected = item;
            return item;
        }

        // Moves the item to a new start keeping its length; raises ItemDatesChanged.
        public void MoveItem(CalendarItem item, DateTime newStart)
        {
            if (item != null) SetDates(item, newStart, newStart + item.Duration);
        }

        // Sets a new end (at least one slot after the start); raises ItemDatesChanged.
        public void ResizeItem(CalendarItem item, DateTime newEnd)
        {
            if (item != null) SetDates(item, item.StartDate, newEnd > item.StartDate ? newEnd : item.StartDate.AddMinutes(scale));
        }

        void SetDates(CalendarItem item, DateTime start, DateTime end)
        {
            if (item.StartDate == start && item.EndDate == end) return;
            item.StartDate = start;
            item.EndDate = end;
            ScrollTo(start);
            ItemDatesChanged?.Invoke(this, new CalendarItemEventArgs(item));
        }

        // Raises ItemDeleting; unless cancelled removes the item and raises ItemDeleted. True when deleted.
        public bool DeleteItem(CalendarItem item)
        {
            if (item == null) return false;
            CalendarItemCancelEventArgs e = new CalendarItemCancelEventArgs(item);
            ItemDeleting?.Invoke(this, e);
            if (e.Cancel) return false;
            items.Remove(item);
            ItemDeleted?.Invoke(this, new CalendarItemEventArgs(item));
            return true;
        }

        // Selects the item and raises ItemDoubleClick.
        public void DoubleClickItem(CalendarItem item)
        {
            if (item == null) return;
            selected = item;
            dragItem = null;
            dragging = false;
            Invalidate();
            ItemDoubleClick?.Invoke(this, new CalendarItemEventArgs(item));
        }

        // Opens the text box for a new item over the selected slots.
        public void BeginCreate()
        {
            Rectangle r = SlotsRect(selStart, selEnd);
            if (editing || r.IsEmpty) return;
            editing = true;
            editor.Text = "";
            editor.Bounds = new Rectangle(r.X + 2, Math.Max(r.Y, HeadH), Math.Max(40, r.Width - 4), editor.PreferredHeight);
            editor.Visible = true;
            editor.Focus();
        }

        void EndCreate(bool commit)
        {
            if (!editing) return;
            editing = false;
            bool hadFocus = editor.Focused;
            editor.Visible = false;
            if (hadFocus) Focus();
            if (commit) CreateItem(selStart, selEnd, editor.Text);
        }

        // A window that closes drops an unfinished new item.
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Form f = FindForm();
            if (f != null) f.FormClosing += delegate { EndCreate(false); };
        }

        internal void ItemsChanged()
        {
            if (selected != null && !items.Contains(selected)) selected = null;
            Invalidate();
        }

        // ---- geometry ----
        int Days => (viewEnd - viewStart).Days + 1;
        int Slots => 1440 / scale;
        int ColW => Math.Max(1, (ClientSize.Width - TimeW - scroll.Width) / Days);
        int VisibleSlots => Math.Max(1, (ClientSize.Height - HeadH) / SlotH);
        int MaxScroll => Math.Max(0, scroll.Maximum - scroll.LargeChange + 1);
        int YOf(double minutes) => HeadH + (int)Math.Round((minutes / scale - scroll.Value) * SlotH);

        // The start of the slot under a point, or null outside the grid.
        public DateTime? DateAt(Point p)
        {
            if (p.X < TimeW || p.Y < HeadH) return null;
            int day = (p.X - TimeW) / ColW, slot = scroll.Value + (p.Y - HeadH) / SlotH;
            if (day >= Days || slot >= Slots) return null;
            return viewStart.AddDays(day).AddMinutes(slot * scale);
        }

        // The item drawn under a point, or null.
        public CalendarItem ItemAt(Point p)
        {
            LayoutItems();
            for (int i = boxes.Count - 1; i >= 0; i--)
                if (boxes[i].R.Contains(p)) return boxes[i].Item;
            return null;
        }

        Rectangle SlotsRect(DateTime start, DateTime end)
        {
            int day = (start.Date - viewStart).Days;
            if (start == DateTime.MinValue || day < 0 || day >= Days) return Rectangle.Empty;
            int y0 = YOf(start.TimeOfDay.TotalMinutes);
            return new Rectangle(TimeW + day * ColW, y0, ColW, Math.Max(SlotH / 2, YOf(Math.Min(1440, (end - start.Date).TotalMinutes)) - y0));
        }

        void ScrollTo(DateTime t)
        {
            if (t.Date < viewStart || t.Date > viewEnd) return;
            int slot = (int)(t.TimeOfDay.TotalMinutes / scale);
            if (slot < scroll.Value) scroll.Value = Math.Min(MaxScroll, slot);
            else if (slot >= scroll.Value + VisibleSlots) scroll.Value = Math.Min(MaxScroll, slot - VisibleSlots + 1);
        }

        void UpdateScroll()
        {
            scroll.Maximum = Slots - 1;
            scroll.LargeChange = Math.Min(Slots, VisibleSlots);
            if (scroll.Value > MaxScroll) scroll.Value = MaxScroll;
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateScroll(); }

        class Box { public CalendarItem Item; public DateTime S, E; public int Lane; public Rectangle R; }

        // Places every item of the view range in its day column; overlapping items share the column.
        void LayoutItems()
        {
            boxes.Clear();
            for (int d = 0; d < Days; d++)
            {
                DateTime day = viewStart.AddDays(d), next = day.AddDays(1);
                List<Box> list = new List<Box>();
                foreach (CalendarItem it in items)
                {
                    DateTime s = it == dragItem && dragging ? dragStart : it.StartDate, e = s + it.Duration;
                    if (s < next && (e > day || (s >= day && e == s))) list.Add(new Box { Item = it, S = s, E = e });
                }
                list.Sort((a, b) => a.S.CompareTo(b.S));
                List<DateTime> lanes = new List<DateTime>();
                foreach (Box b in list)
                {
                    DateTime e = b.E > b.S ? b.E : b.S.AddMinutes(scale / 2.0);
                    b.Lane = lanes.FindIndex(x => x <= b.S);
                    if (b.Lane < 0) { b.Lane = lanes.Count; lanes.Add(e); } else lanes[b.Lane] = e;
                }
                int lw = Math.Max(4, (ColW - 8) / Math.Max(1, lanes.Count));
                foreach (Box b in list)
                {
                    int y0 = YOf(Math.Max(0, (b.S - day).TotalMinutes));
                    int y1 = Math.Max(YOf(Math.Min(1440, (b.E - day).TotalMinutes)), y0 + SlotH / 2);
                    b.R = new Rectangle(TimeW + d * ColW + 2 + b.Lane * lw, y0, lw - 2, y1 - y0);
                    boxes.Add(b);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.Clear(BackColor);
            int cw = ColW, right = TimeW + cw * Days;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (Pen hour = new Pen(Color.FromArgb(200, 200, 210)), half = new Pen(Color.FromArgb(232, 232, 240)))
            {
                for (int s = scroll.Value; s < Slots && s <= scroll.Value + VisibleSlots; s++)
                {
                    int y = HeadH + (s - scroll.Value) * SlotH, min = s * scale;
                    g.DrawLine(min % 60 == 0 ? hour : half, TimeW, y, right, y);
                    if (min % 60 == 0) g.DrawString((min / 60).ToString("00") + ":00", Font, Brushes.DimGray, 4, y + 2);
                }
                if (selStart != DateTime.MinValue)
                    using (SolidBrush b = new SolidBrush(Color.FromArgb(170, 200, 240))) g.FillRectangle(b, SlotsRect(selStart, selEnd));
                for (int d = 0; d <= Days; d++) g.DrawLine(hour, TimeW + d * cw, 0, TimeW + d * cw, ClientSize.Height);
            }
            g.FillRectangle(SystemBrushes.Control, 0, 0, right, HeadH);
            for (int d = 0; d < Days; d++)
            {
                Rectangle hr = new Rectangle(TimeW + d * cw, 0, cw, HeadH);
                if (viewStart.AddDays(d) == DateTime.Today) g.FillRectangle(Brushes.LightSkyBlue, hr);
                g.DrawRectangle(SystemPens.ControlDark, hr);
                g.DrawString(viewStart.AddDays(d).ToString("ddd dd.MM.yyyy"), Font, SystemBrushes.ControlText, hr, center);
            }
            LayoutItems();
            foreach (Box b in boxes)
            {
                bool sel = b.Item == selected;
                using (SolidBrush fill = new SolidBrush(sel ? Color.FromArgb(255, 224, 150) : Color.FromArgb(205, 225, 250)))
                    g.FillRectangle(fill, b.R);
                using (Pen pen = new Pen(sel ? Color.DarkOrange : Color.SteelBlue, sel ? 2 : 1))
                {
                    if (b.Item == dragItem && dragging) pen.DashStyle = Drawing.Drawing2D.DashStyle.Dash;
                    g.DrawRectangle(pen, b.R.X, b.R.Y, b.R.Width - 1, b.R.Height - 1);
                }
                g.DrawString(b.S.ToString("HH:mm") + "-" + b.E.ToString("HH:mm") + " " + b.Item.Text, Font, Brushes.Black,
                    new RectangleF(b.R.X + 2, b.R.Y + 1, b.R.Width - 4, b.R.Height - 2));
            }
            base.OnPaint(pe);
        }

        // ---- mouse ----
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            EndCreate(editor.Text.Length > 0);
            Focus();
            if (e.Button != MouseButtons.Left) return;
            CalendarItem it = ItemAt(e.Location);
            DateTime? at = DateAt(e.Location);
            if (it != null)
            {
                ClearSelection();
                selected = it;
                if (at.HasValue) { dragItem = it; dragAnchor = at.Value; dragStart = it.StartDate; dragging = false; }
            }
            else if (at.HasValue)
            {
                SetSelection(at.Value, at.Value.AddMinutes(scale));
                selecting = true;
            }
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime? at = DateAt(e.Location);
            Cursor = dragging || ItemAt(e.Location) != null ? Cursors.SizeAll : Cursors.Default;
            if (!at.HasValue || e.Button != MouseButtons.Left) return;
            if (dragItem != null)
            {
                dragStart = dragItem.StartDate + (at.Value - dragAnchor);
                dragging = dragging || dragStart != dragItem.StartDate;
                Invalidate();
            }
            else if (selecting && at.Value.Date == selAnchor.Date)
            {
                selStart = at.Value < selAnchor ? at.Value : selAnchor;
                selEnd = (at.Value < selAnchor ? selAnchor : at.Value).AddMinutes(scale);
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            CalendarItem it = dragItem;
            bool moved = dragging && dragStart != it.StartDate;
            dragItem = null;
            dragging = selecting = false;
            if (moved) MoveItem(it, dragStart);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left) return;
            CalendarItem it = ItemAt(e.Location);
            if (it != null) DoubleClickItem(it);
            else if (DateAt(e.Location).HasValue) BeginCreate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            scroll.Value = Math.Max(0, Math.Min(MaxScroll, scroll.Value - Math.Sign(e.Delta) * 3));
        }

        // ---- keyboard ----
        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Up || k == Keys.Down || k == Keys.Left || k == Keys.Right || k == Keys.Enter
                || k == Keys.Delete || k == Keys.Escape || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || editing) return;
            CalendarItem it = SelectedItem;
            int slot = e.KeyCode == Keys.Up ? -1 : e.KeyCode == Keys.Down ? 1 : 0;
            int day = e.KeyCode == Keys.Left ? -1 : e.KeyCode == Keys.Right ? 1 : 0;
            if (e.KeyCode == Keys.Delete) DeleteItem(it);
            else if (e.KeyCode == Keys.Enter) { if (it != null) DoubleClickItem(it); else BeginCreate(); }
            else if (e.KeyCode == Keys.Escape) { selected = null; ClearSelection(); }
            else if (slot == 0 && day == 0) return;
            else if (it != null)
            {
                if (e.Shift && slot != 0) ResizeItem(it, it.EndDate.AddMinutes(slot * scale));
                else MoveItem(it, it.StartDate.AddMinutes(slot * scale).AddDays(day));
            }
            else if (selStart == DateTime.MinValue) SetSelection(viewStart.AddMinutes(scroll.Value * scale), DateTime.MinValue);
            else
            {
                DateTime s = selStart.AddMinutes(slot * scale).AddDays(day);
                if (s.Date >= viewStart && s.Date <= viewEnd) SetSelection(s, s.AddMinutes(scale));
            }
            e.Handled = true;
        }
    }

    // Month grid; clicking a day selects it and raises SelectionChanged.
    public class MonthView : Control
    {
        const int TitleH = 22, NamesH = 18;
        DateTime selStart = DateTime.Today, month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public event EventHandler SelectionChanged;

        public MonthView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
        }

        // The selected day; setting it shows its month and raises SelectionChanged when it differs.
        public DateTime SelectionStart
        {
            get { return selStart; }
            // Any date set here becomes a single selected day, because the time part is dropped
            // and SelectionEnd follows SelectionStart. The library's MonthView can also select a
            // range of days through its selection mode.
            set
            {
                value = value.Date;
                month = new DateTime(value.Year, value.Month, 1);
                Invalidate();
                if (value == selStart) return;
                selStart = value;
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // One day is selected, so this is SelectionStart.
        public DateTime SelectionEnd => selStart;

        DayOfWeek FirstDay => Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        DateTime GridStart => month.AddDays(-(((int)month.DayOfWeek - (int)FirstDay + 7) % 7));
        SizeF Cell => new SizeF(ClientSize.Width / 7f, Math.Max(6, ClientSize.Height - TitleH - NamesH) / 6f);

        // The day under a point, or null.
        public DateTime? DateAt(Point p)
        {
            int y = p.Y - TitleH - NamesH, col = (int)(p.X / Cell.Width), row = (int)(y / Cell.Height);
            if (y < 0 || p.X < 0 || col > 6 || row > 5) return null;
            return GridStart.AddDays(row * 7 + col);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            Graphics g = pe.Graphics;
            g.Clear(BackColor);
            SizeF c = Cell;
            int w = ClientSize.Width;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, w, TitleH);
            g.DrawString(month.ToString("MMMM yyyy"), Font, SystemBrushes.ActiveCaptionText, new Rectangle(0, 0, w, TitleH), center);
            g.DrawString("<", Font, SystemBrushes.ActiveCaptionText, new Rectangle(0, 0, TitleH, TitleH), center);
            g.DrawString(">", Font, SystemBrushes.ActiveCaptionText, new Rectangle(w - TitleH, 0, TitleH, TitleH), center);
            string[] names = Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int i = 0; i < 7; i++)
                g.DrawString(names[((int)FirstDay + i) % 7], Font, Brushes.DimGray, new RectangleF(i * c.Width, TitleH, c.Width, NamesH), center);
            DateTime d = GridStart;
            for (int i = 0; i < 42; i++, d = d.AddDays(1))
            {
                RectangleF r = new RectangleF(i % 7 * c.Width, TitleH + NamesH + i / 7 * c.Height, c.Width, c.Height);
                if (d == selStart) g.FillRectangle(SystemBrushes.Highlight, r);
                if (d == DateTime.Today) g.DrawRectangle(Pens.Red, r.X + 1, r.Y + 1, r.Width - 3, r.Height - 3);
                Brush b = d == selStart ? SystemBrushes.HighlightText : d.Month != month.Month ? Brushes.Silver
                    : d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday ? Brushes.Firebrick : Brushes.Black;
                g.DrawString(d.Day.ToString(), Font, b, r, center);
            }
            base.OnPaint(pe);
        }

        // A click on a day selects it; on the arrows of the title it shows the month before/after.
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            if (e.Y >= TitleH) { DateTime? d = DateAt(e.Location); if (d.HasValue) SelectionStart = d.Value; }
            else if (e.X < TitleH || e.X > ClientSize.Width - TitleH)
            {
                month = month.AddMonths(e.X < TitleH ? -1 : 1);
                Invalidate();
            }
        }
    }
}

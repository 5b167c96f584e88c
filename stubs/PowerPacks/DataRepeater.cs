// Stand-in for Visual Basic PowerPacks (Microsoft.VisualBasic.PowerPacks): only the members Rentavel calls, written from its callers.
// A DataRepeater shows one copy of its ItemTemplate per item of its DataSource, one under the other. Each copy holds a
// copy of every template control; a template control's data binding fills its copy from the item's own row (the
// field is the last part of the binding's data member). The copies are rebuilt when the data source's list changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    #region DataRepeaterItem - start
    /// <summary>
    /// The panel of one item: the ItemTemplate at design time, a copy of it per data item at run time.
    /// </summary>
    public class DataRepeaterItem : Panel
    {
    }
    #endregion DataRepeaterItem - end

    #region DataRepeater - start
    public class DataRepeater : ContainerControl
    {
        private DataRepeaterItem itemTemplate = new DataRepeaterItem();
        private List<DataRepeaterItem> items = new List<DataRepeaterItem>();
        private object dataSource;
        private IBindingList boundList;
        private int currentItemIndex = -1;
        private bool dirty;
        private bool rebuildPosted;

        public DataRepeater()
        {
            AutoScroll = true;
        }

        public event EventHandler CurrentItemIndexChanged;

        /// <summary>
        /// The design of one item: the controls put into it are copied for every data item.
        /// </summary>
        public DataRepeaterItem ItemTemplate { get { return itemTemplate; } }

        /// <summary>
        /// A list, or a list source such as a DataTable (its rows in view order).
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= List_ListChanged;
                dataSource = value;
                boundList = GetList() as IBindingList;
                if (boundList != null) boundList.ListChanged += List_ListChanged;
                dirty = true;
                EnsureItems();
            }
        }

        public int ItemCount
        {
            get
            {
                EnsureItems();
                return items.Count;
            }
        }

        /// <summary>
        /// The index of the selected item (-1 when there is none). Setting an index outside the
        /// items is ignored.
        /// </summary>
        public int CurrentItemIndex
        {
            get
            {
                EnsureItems();
                return currentItemIndex;
            }
            set
            {
                EnsureItems();
                if (value < 0 || value >= items.Count) return;
                SetCurrent(value);
                ScrollControlIntoView(items[value]);
            }
        }

        /// <summary>
        /// The selected item, whose controls carry the template controls' names; null when there
        /// are no items.
        /// </summary>
        public DataRepeaterItem CurrentItem
        {
            get
            {
                EnsureItems();
                return currentItemIndex >= 0 ? items[currentItemIndex] : null;
            }
        }

        private IList GetList()
        {
            IListSource source = dataSource as IListSource;
            return source != null ? source.GetList() : dataSource as IList;
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            dirty = true;
            if (IsHandleCreated && !rebuildPosted)
            {
                rebuildPosted = true;
                BeginInvoke(new MethodInvoker(() => { rebuildPosted = false; EnsureItems(); }));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            EnsureItems();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PlaceItems();
        }

        private void SetCurrent(int index)
        {
            if (index == currentItemIndex) return;
            currentItemIndex = index;
            for (int i = 0; i < items.Count; i++)
            {
                items[i].BackColor = i == index ? SystemColors.ControlLight : itemTemplate.BackColor;
            }
            if (CurrentItemIndexChanged != null) CurrentItemIndexChanged(this, EventArgs.Empty);
        }

        #region Items - start
        /// <summary>
        /// Rebuilds the item copies when the data source or its list changed since the last time.
        /// </summary>
        private void EnsureItems()
        {
            if (!dirty) return;
            dirty = false;
            SuspendLayout();
            foreach (DataRepeaterItem item in items)
            {
                Controls.Remove(item);
                item.Dispose();
            }
            items.Clear();
            IList list = GetList();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    DataRepeaterItem item = MakeItem(i, list[i]);
                    items.Add(item);
                    Controls.Add(item);
                }
            }
            int keep = currentItemIndex;
            currentItemIndex = -1;
            PlaceItems();
            ResumeLayout();
            if (items.Count > 0) SetCurrent(Math.Max(0, Math.Min(keep, items.Count - 1)));
            else if (keep != -1 && CurrentItemIndexChanged != null) CurrentItemIndexChanged(this, EventArgs.Empty);
        }

        private void PlaceItems()
        {
            int h = itemTemplate.Height;
            for (int i = 0; i < items.Count; i++)
            {
                items[i].SetBounds(0, AutoScrollPosition.Y + i * h, ClientSize.Width, h);
            }
        }

        private DataRepeaterItem MakeItem(int index, object row)
        {
            DataRepeaterItem item = new DataRepeaterItem();
            item.Name = itemTemplate.Name;
            item.BackColor = itemTemplate.BackColor;
            item.BorderStyle = itemTemplate.BorderStyle;
            item.Font = itemTemplate.Font;
            item.ForeColor = itemTemplate.ForeColor;
            item.Size = itemTemplate.Size;
            item.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            foreach (Control c in itemTemplate.Controls) item.Controls.Add(CopyControl(c, row, index));
            item.Enter += (s, e) => SetCurrent(index);
            item.MouseDown += (s, e) => SetCurrent(index);
            return item;
        }

        /// <summary>
        /// A new control of the same type and look as c, its children copied too, and its bound
        /// properties filled from row.
        /// </summary>
        private Control CopyControl(Control c, object row, int index)
        {
            Control copy = (Control)Activator.CreateInstance(c.GetType());
            copy.Name = c.Name;
            copy.Text = c.Text;
            copy.Tag = c.Tag;
            copy.Font = c.Font;
            copy.ForeColor = c.ForeColor;
            copy.BackColor = c.BackColor;
            copy.Enabled = c.Enabled;
            copy.TabIndex = c.TabIndex;
            TextBox tb = c as TextBox;
            if (tb != null)
            {
                TextBox tbCopy = (TextBox)copy;
                tbCopy.Multiline = tb.Multiline;
                tbCopy.ReadOnly = tb.ReadOnly;
                tbCopy.WordWrap = tb.WordWrap;
                tbCopy.ScrollBars = tb.ScrollBars;
                tbCopy.TextAlign = tb.TextAlign;
                tbCopy.BorderStyle = tb.BorderStyle;
            }
            Label lb = c as Label;
            if (lb != null)
            {
                Label lbCopy = (Label)copy;
                lbCopy.AutoSize = lb.AutoSize;
                lbCopy.TextAlign = lb.TextAlign;
                lbCopy.BorderStyle = lb.BorderStyle;
            }
            CheckBox cb = c as CheckBox;
            if (cb != null)
            {
                ((CheckBox)copy).Checked = cb.Checked;
                ((CheckBox)copy).CheckAlign = cb.CheckAlign;
            }
            copy.Bounds = c.Bounds;
            copy.Anchor = c.Anchor;
            copy.Dock = c.Dock;
            foreach (Control child in c.Controls) copy.Controls.Add(CopyControl(child, row, index));
            foreach (Binding b in c.DataBindings) FillBound(copy, b, row);
            copy.MouseDown += (s, e) => SetCurrent(index);
            return copy;
        }

        /// <summary>
        /// Sets the property that b binds to the value of b's field in row; a field that row does
        /// not have leaves the property as it is.
        /// </summary>
        private static void FillBound(Control copy, Binding b, object row)
        {
            PropertyDescriptor field = TypeDescriptor.GetProperties(row).Find(b.BindingMemberInfo.BindingField, true);
            PropertyDescriptor target = TypeDescriptor.GetProperties(copy).Find(b.PropertyName, true);
            if (field == null || target == null) return;
            object value = field.GetValue(row);
            if (target.PropertyType == typeof(string)) target.SetValue(copy, value == null || value == DBNull.Value ? "" : value.ToString());
            else if (value != null && value != DBNull.Value) target.SetValue(copy, Convert.ChangeType(value, target.PropertyType));
        }
        #endregion Items - end
    }
    #endregion DataRepeater - end
}

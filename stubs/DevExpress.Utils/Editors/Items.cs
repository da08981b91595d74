// Stand-in for the DevExpress editor item collections: combo box items, image combo box items,
// radio group items and checked list items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
	public class ComboBoxItem
	{
		public ComboBoxItem() { }
		public ComboBoxItem(object value) { Value = value; }
		public object Value { get; set; }
		public override string ToString() { return Convert.ToString(Value); }
	}

	/// <summary>The items of a combo box: any objects, shown by ToString.</summary>
	public class ComboBoxItemCollection : IList
	{
		protected readonly List<object> list = new List<object>();
		readonly RepositoryItemComboBox owner;
		int updating;
		public ComboBoxItemCollection(RepositoryItemComboBox owner) { this.owner = owner; }
		protected void Changed() { if (updating == 0) owner?.ItemsChanged(); }
		public void BeginUpdate() { updating++; }
		public void EndUpdate() { if (updating > 0 && --updating == 0) Changed(); }
		public int Count { get { return list.Count; } }
		public object this[int index] { get { return list[index]; } set { list[index] = value; Changed(); } }
		public int Add(object item) { list.Add(item); Changed(); return list.Count - 1; }
		public void AddRange(object[] items) { list.AddRange(items); Changed(); }
		public void AddRange(ICollection items) { foreach (var i in items) list.Add(i); Changed(); }
		public void Insert(int index, object item) { list.Insert(index, item); Changed(); }
		public void Remove(object item) { list.Remove(item); Changed(); }
		public void RemoveAt(int index) { list.RemoveAt(index); Changed(); }
		public void Clear() { list.Clear(); Changed(); }
		public bool Contains(object item) { return list.Contains(item); }
		public int IndexOf(object item) { return list.IndexOf(item); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
		bool IList.IsFixedSize { get { return false; } }
		bool IList.IsReadOnly { get { return false; } }
		bool ICollection.IsSynchronized { get { return false; } }
		object ICollection.SyncRoot { get { return list; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
	}

	/// <summary>An image combo box item: a value, the text shown for it and an image index.</summary>
	public class ImageComboBoxItem : ComboBoxItem
	{
		public ImageComboBoxItem() { }
		public ImageComboBoxItem(object value) : base(value) { Description = Convert.ToString(value); }
		public ImageComboBoxItem(object value, int imageIndex) : this(value) { ImageIndex = imageIndex; }
		public ImageComboBoxItem(string description, object value) : base(value) { Description = description; }
		public ImageComboBoxItem(string description, int imageIndex) : base(description) { Description = description; ImageIndex = imageIndex; }
		public ImageComboBoxItem(string description, object value, int imageIndex) : this(description, value) { ImageIndex = imageIndex; }
		public string Description { get; set; }
		public int ImageIndex { get; set; } = -1;
		public override string ToString() { return Description; }
	}

	public class ImageComboBoxItemCollection : ComboBoxItemCollection, IEnumerable<ImageComboBoxItem>
	{
		IEnumerator<ImageComboBoxItem> IEnumerable<ImageComboBoxItem>.GetEnumerator() { return list.Cast<ImageComboBoxItem>().GetEnumerator(); }
		public ImageComboBoxItemCollection(RepositoryItemImageComboBox owner) : base(owner) { }
		public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)list[index]; } set { list[index] = value; Changed(); } }
		public int Add(ImageComboBoxItem item) { return base.Add(item); }
		public int Add(string description, object value, int imageIndex) { return base.Add(new ImageComboBoxItem(description, value, imageIndex)); }
		public void AddRange(ImageComboBoxItem[] items) { base.AddRange(items); }
		/// <summary>Adds one item for each value of an enum.</summary>
		public void AddEnum(Type enumType) { BeginUpdate(); foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), v)); EndUpdate(); }
		public void AddEnum<T>() { AddEnum(typeof(T)); }
		public ImageComboBoxItem GetItem(object value)
		{
			foreach (ImageComboBoxItem i in list)
				if (Equals(i.Value, value) || (i.Value != null && value != null && i.Value.GetType().IsEnum != value.GetType().IsEnum && IsNumber(i.Value) && IsNumber(value) && Convert.ToInt64(i.Value) == Convert.ToInt64(value)))
					return i;
			return null;
		}
		static bool IsNumber(object o) { return o is Enum || o is int || o is long || o is short || o is byte || o is uint || o is ushort || o is sbyte || o is ulong; }
		public int IndexOf(ImageComboBoxItem item) { return list.IndexOf(item); }
	}

	public class RadioGroupItem
	{
		public RadioGroupItem() { }
		public RadioGroupItem(object value, string description) { Value = value; Description = description; }
		public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
		public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
		public object Value { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public object Tag { get; set; }
		public override string ToString() { return Description; }
	}

	public class RadioGroupItemCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
		public int Add(RadioGroupItem item) { return List.Add(item); }
		public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
		public int IndexOf(RadioGroupItem item) { return List.IndexOf(item); }
		public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
		protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
		protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
		protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
	}

	public class CheckedListBoxItem
	{
		public CheckedListBoxItem() { }
		public CheckedListBoxItem(object value) { Value = value; }
		public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
		public CheckedListBoxItem(object value, string description) : this(value) { Description = description; }
		public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
		public object Value { get; set; }
		public string Description { get; set; }
		public CheckState CheckState { get; set; }
		public bool Enabled { get; set; } = true;
		public override string ToString() { return Description ?? Convert.ToString(Value); }
	}

	public class CheckedListBoxItemCollection : CollectionBase
	{
		internal event EventHandler Changed;
		public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)List[index]; } }
		public int Add(CheckedListBoxItem item) { return List.Add(item); }
		public int Add(object value) { return List.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
		public int Add(object value, bool isChecked) { return List.Add(new CheckedListBoxItem(value, isChecked)); }
		public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) List.Add(i); }
		/// <summary>
		/// This gives the checked items themselves, while the DevExpress method of this name gives
		/// the values of the checked items.
		/// </summary>
		public IEnumerable<CheckedListBoxItem> GetCheckedValues() { return List.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked); }
		protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
		/// <summary>
		/// OnRemoveComplete is not overridden here, so Remove and RemoveAt raise no Changed.
		/// DevExpress's checked item collection reports removals as it does additions.
		/// </summary>
		protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
	}
}

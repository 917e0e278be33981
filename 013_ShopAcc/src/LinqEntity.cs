using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ShopAcc
{
	/// <summary>
	/// The change notification of the LINQ to SQL entities of the DAL folders: PropertyChanging goes out
	/// before a field is overwritten, so the DataContext keeps the original values of a tracked row.
	/// </summary>
	public abstract class LinqEntity : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected void Set<T>(ref T field, T value, string propertyName)
		{
			if (EqualityComparer<T>.Default.Equals(field, value))
				return;
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
			field = value;
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

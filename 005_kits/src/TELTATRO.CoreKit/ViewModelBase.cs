using System.ComponentModel;

namespace TELTATRO.CoreKit
{
	/// <summary>
	/// Base of the view models: tells views when a property changes, and knows the model it belongs to.
	/// </summary>
	public class ViewModelBase : INotifyPropertyChanged
	{
		/// <inheritdoc/>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The model this one is part of, or null.
		/// </summary>
		public ViewModelBase ParentModel { get; set; }

		/// <summary>
		/// Tells the views that a property changed.
		/// </summary>
		protected void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

/*
 * Main window view model that owns the list of places. It copies the provider's places into an
 * ObservableCollection, wraps that in a filtered ListCollectionView and builds a
 * HeaderTemplateManager over the same view. Every confirmed create or edit, and every delete,
 * writes through the provider and then calls ReloadList, which replaces collection, view and
 * headers while carrying over the sort order. Dialogs open modally through the IDialogVisualizer
 * under the keys OrtView and Frage, and their view models carry the place or the question.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using MVVM.Sample.Model;
using MVVM.Sample.UI.Helpers;

namespace MVVM.Sample.UI.ViewModels
{
	/// <summary>
	/// The main window's list of places: search, sorting by column header, and the create, edit and delete dialogs.
	/// </summary>
	public class OrteViewModel : INotifyPropertyChanged
	{
		private IOrtProvider _ortProvider;
		private IDialogVisualizer _dialogVisualizer;
		private ObservableCollection<IOrt> _Orte;
		private ListCollectionView _ListSource;
		private IOrt _SelectedObject;
		private HeaderTemplateManager _OrteHeaders;
		private ICommand _DoubleClickCommand;
		private ICommand _EditCommand;
		private ICommand _DeleteCommand;
		private ICommand _NewCommand;
		private ICommand _ClearSearchCommand;
		private string _SearchText;

		public OrteViewModel(IOrtProvider ortProvider, IDialogVisualizer dialogVisualizer)
		{
			_ortProvider = ortProvider;
			_dialogVisualizer = dialogVisualizer;
			// In a designer the provider is not read, so the list and its view stay null.
			if (!Helper.InDesignMode)
			{
				ReloadList();
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public ObservableCollection<IOrt> Orte
		{
			get { return _Orte; }
			set { _Orte = value; OnPropertyChanged("Orte"); }
		}

		public ListCollectionView ListSource
		{
			get { return _ListSource; }
			set { _ListSource = value; OnPropertyChanged("ListSource"); }
		}

		public IOrt SelectedObject
		{
			get { return _SelectedObject; }
			set { _SelectedObject = value; OnPropertyChanged("SelectedObject"); }
		}

		public HeaderTemplateManager Headers
		{
			get { return _OrteHeaders; }
			set { _OrteHeaders = value; OnPropertyChanged("Headers"); }
		}

		public string WatermarkText
		{
			get { return "Suchen nach Ort, PLZ, Gemeinde, Bezirk oder Bundesland"; }
		}

		/// <summary>
		/// Filters the list as it is typed.
		/// </summary>
		public string SearchText
		{
			get { return _SearchText; }
			set
			{
				_SearchText = value;
				OnPropertyChanged("SearchText");
				// Refresh applies the filter again, which reads SearchText at call time; before
				// the first load there is no view to refresh.
				if (_ListSource != null)
				{
					_ListSource.Refresh();
				}
			}
		}

		public ICommand DoubleClickCommand
		{
			get { return _DoubleClickCommand ?? (_DoubleClickCommand = new DelegateCommand(_ => OnMouseDoubleClick())); }
		}

		public ICommand EditCommand
		{
			// Enabled when the command parameter is a place or a place is selected.
			get { return _EditCommand ?? (_EditCommand = new DelegateCommand(OnEdit, sender => Gewaehlt(sender) != null)); }
		}

		public ICommand DeleteCommand
		{
			get { return _DeleteCommand ?? (_DeleteCommand = new DelegateCommand(OnDelete, sender => Gewaehlt(sender) != null)); }
		}

		public ICommand NewCommand
		{
			get { return _NewCommand ?? (_NewCommand = new DelegateCommand(_ => OnNew(), _ => OnCanExecute_New())); }
		}

		public ICommand ClearSearchCommand
		{
			get { return _ClearSearchCommand ?? (_ClearSearchCommand = new DelegateCommand(_ => OnClearSearch(), _ => OnCanExecute_ClearSearch())); }
		}

		/// <summary>
		/// Reads the places anew; the list keeps its sorting, and its headers sort the new list.
		/// </summary>
		public void ReloadList()
		{
			// Copies the sort descriptions before the old view is dropped, so that the new view
			// keeps both the order and the header arrows.
			var sortierung = _ListSource == null ? new SortDescription[0] : _ListSource.SortDescriptions.ToArray();
			Orte = new ObservableCollection<IOrt>(_ortProvider.GetOrte());
			var listSource = new ListCollectionView(Orte);
			// The filter reads SearchText live, so later typing only needs a Refresh.
			listSource.Filter = ort => SearchKriteria((IOrt)ort, SearchText);
			foreach (var sortDescription in sortierung)
			{
				listSource.SortDescriptions.Add(sortDescription);
			}
			ListSource = listSource;
			// A new HeaderTemplateManager is needed because the old one still points at the
			// replaced view.
			Headers = new HeaderTemplateManager(listSource);
		}

		/// <summary>
		/// True when the search text is empty or found, ignoring case, in any of the place's values.
		/// </summary>
		public bool SearchKriteria(IOrt ort, string searchText)
		{
			// For example, the search text graz matches an Ort of Graz whatever its case; null
			// values are skipped.
			return string.IsNullOrEmpty(searchText)
				|| new[] { ort.Ort, ort.Plzen, ort.Gemeinde, ort.Bezirk, ort.Bundesland }
					.Any(wert => wert != null && wert.IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) >= 0);
		}

		public void OnClearSearch()
		{
			SearchText = string.Empty;
		}

		public bool OnCanExecute_ClearSearch()
		{
			return !string.IsNullOrEmpty(SearchText);
		}

		public bool OnCanExecute_New()
		{
			return _ortProvider != null;
		}

		public void OnNew()
		{
			var ort = new Ortschaft();
			// OrtViewModel writes its fields into the place only on OK, so a cancelled new place
			// is dropped and never saved.
			if (_dialogVisualizer.ShowDialog("OrtView", new OrtViewModel(ort, Globals.OpenMode.Create)) == true)
			{
				_ortProvider.Speichern(ort);
				ReloadList();
			}
		}

		public void OnMouseDoubleClick()
		{
			Edit(SelectedObject);
		}

		public void OnEdit(object sender)
		{
			Edit(Gewaehlt(sender));
		}

		public void Edit(IOrt toEdit)
		{
			if (toEdit != null && _dialogVisualizer.ShowDialog("OrtView", new OrtViewModel(toEdit, Globals.OpenMode.Edit)) == true)
			{
				// The dialog has already changed the place, which is the same object as in the
				// provider's list, so Speichern only rewrites the file.
				_ortProvider.Speichern(toEdit);
				ReloadList();
			}
		}

		/// <summary>
		/// Asks in Frage whether the place is to be deleted.
		/// </summary>
		public void OnDelete(object sender)
		{
			var ort = Gewaehlt(sender);
			var frage = new FrageViewModel
			{
				Header = "Ort löschen",
				Message = string.Format("Soll {0} ({1}) gelöscht werden?", ort.Ort, ort.Plzen)
			};
			// Only an explicit true deletes; false, or null from a dialog closed without a result,
			// keeps the place.
			if (_dialogVisualizer.ShowDialog("Frage", frage) == true)
			{
				Delete(ort);
			}
		}

		public void Delete(IOrt toDelete)
		{
			_ortProvider.Loeschen(toDelete);
			ReloadList();
		}

		public void OnPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// The place a command is given, else the selected one.
		/// </summary>
		private IOrt Gewaehlt(object sender)
		{
			// A command parameter that is a place wins over the selection; anything else falls
			// back to SelectedObject.
			return sender as IOrt ?? SelectedObject;
		}
	}
}

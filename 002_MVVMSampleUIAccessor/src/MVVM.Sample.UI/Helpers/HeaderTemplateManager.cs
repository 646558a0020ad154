/*
 * Supplies the header DataTemplates and fixed widths of the place list's columns, all read from
 * one ICollectionView. A header click sorts the view through Helper.DoGridViewSorting and then
 * raises PropertyChanged for each template property, so the bound headers fetch their templates
 * again and show the arrow of the new sort. The template getters work from the view's first sort
 * description on every call and cache nothing.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using JulMar.Windows.Behaviors;

namespace MVVM.Sample.UI.Helpers
{
	/// <summary>
	/// The sortable column headers of the list of places.
	/// </summary>
	public class HeaderTemplateManager : INotifyPropertyChanged
	{
		/// <summary>
		/// These names must match the template properties below, since they are raised as changed
		/// property names; a template property missing here keeps a stale arrow after a click.
		/// </summary>
		private static readonly string[] HeaderTemplates =
		{
			"OrtHeaderTemplate", "GemeindeHeaderTemplate", "BezirkHeaderTemplate", "BundeslandHeaderTemplate", "PLZHeaderTemplate"
		};

		private ICollectionView _ListenSource;
		private ICommand _ColumnHeaderClickCommand;

		public HeaderTemplateManager(ICollectionView listenSource)
		{
			_ListenSource = listenSource;
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Sorts by the clicked column; its parameter is the EventParameters of the header click.
		/// </summary>
		public ICommand ColumnHeaderClickCommand
		{
			get { return _ColumnHeaderClickCommand ?? (_ColumnHeaderClickCommand = new DelegateCommand(OnColumnHeaderClick, OnCanExecute_ColumnHeaderClick)); }
		}

		public DataTemplate OrtHeaderTemplate
		{
			get { return Helper.GetSortHeaderTemplate(_ListenSource, "Ort", HeaderAlignment.Left); }
		}

		public DataTemplate GemeindeHeaderTemplate
		{
			get { return Helper.GetSortHeaderTemplate(_ListenSource, "Gemeinde", HeaderAlignment.Left); }
		}

		public DataTemplate BezirkHeaderTemplate
		{
			get { return Helper.GetSortHeaderTemplate(_ListenSource, "Bezirk", HeaderAlignment.Left); }
		}

		public DataTemplate BundeslandHeaderTemplate
		{
			get { return Helper.GetSortHeaderTemplate(_ListenSource, "Bundesland", HeaderAlignment.Left); }
		}

		public DataTemplate PLZHeaderTemplate
		{
			// Sorts by Plzen, the property's name in IOrt, and aligns the header right.
			get { return Helper.GetSortHeaderTemplate(_ListenSource, "Plzen", HeaderAlignment.Right); }
		}

		public double BezirkColumnWidth
		{
			get { return 130; }
		}

		public double BundeslandColumnWidth
		{
			get { return 130; }
		}

		public double PLZColumnWidth
		{
			get { return 110; }
		}

		public bool OnCanExecute_ColumnHeaderClick(object sender)
		{
			// Without a view there is nothing to sort, so the command is disabled.
			return _ListenSource != null;
		}

		public void OnColumnHeaderClick(object sender)
		{
			Helper.DoGridViewSorting(sender as EventParameters, _ListenSource);
			foreach (string headerTemplate in HeaderTemplates)
			{
				OnPropertyChanged(headerTemplate);
			}
		}

		public void OnPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

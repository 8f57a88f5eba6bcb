/*
 * Backs the home screen. Construction fires three ObmenWelmevio queries: most viewed products,
 * active slider rows and top-level categories. Each query reports back through its EventReturnDate
 * event, passing the result List<Telephone> as the sender, and its handler assigns the list to a
 * bound property. Banner paging updates ItemS and two arrow flags, and each flag has an inverted
 * IOS twin. Selecting an item opens CategorysViewModel or TelephonesViewModel. Selecting a product
 * first copies its credit, price and campaign into static App fields.
 */
using System.Collections.Generic;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.Services;
using System;
using System.Windows.Input;

namespace Dalrara.Core.ViewModels
{
	public class FirstViewModel
		: MvxViewModel
	{
		public FirstViewModel()
		{
			// The category query inside initialization reads App.Language, and initialization runs
			// before App.InitializeDate.
			initialization();
			App.InitializeDate();
		}

		public void initialization()
		{
			ObmenWelmevio telephonesRequest = new ObmenWelmevio();
			telephonesRequest.EventReturnDate += _ViewTelephonesEvent;
			// LIMIT 1,4 skips the first row by view count and returns up to the next four, most
			// viewed first.
			telephonesRequest.RunZap("SELECT oc_product_details.name,oc_product_details.thumb,oc_product.product_price,oc_product.credit_id,oc_product.campaign, oc_product_views.product_id FROM oc_product_views LEFT JOIN oc_product_details ON oc_product_details.product_id=oc_product_views.product_id LEFT JOIN oc_product ON oc_product.product_id=oc_product_views.product_id WHERE oc_product.status = 1 ORDER BY oc_product_views.views DESC LIMIT 1,4");
			ObmenWelmevio bannersRequest = new ObmenWelmevio();
			bannersRequest.EventReturnDate += _BannersEvent;
			bannersRequest.RunZap("SELECT * FROM oc_slider where active=1");
			ObmenWelmevio categoryRequest = new ObmenWelmevio();
			categoryRequest.EventReturnDate += _CategorysEvent;
			// Only enabled top-level categories (parent_id 0) in the App.Language language are
			// returned.
			categoryRequest.RunZap("SELECT oc_category.category_id, oc_category_description.name, oc_category_description.image FROM oc_category LEFT JOIN oc_category_description ON oc_category_description.category_id=oc_category.category_id where oc_category.parent_id = 0 and oc_category.status =1 and oc_category_description.language_id="+App.Language);
			// Marks the first banner as current. ShowPageChanged ignores a change to the page
			// already held here, so a move to page 0 is skipped until another page has been shown.
			ItemS = 0;
		}

			private string _SearchText = "";
			public string SearchText
			{
				get { return _SearchText; }
				set
				{
					_SearchText = value;
					RaisePropertyChanged(() => SearchText);
				}
			}

		/// <summary>
		/// True only when Banners holds at least one item; null or empty gives false. Reading
		/// Banners here also runs its getter, which updates the arrow flags.
		/// </summary>
		public bool IsHiddenInternet
		{
			get 
			{
				if (Banners == null)
					return false;
				if (Banners.Count==0)
					return false;

				return true;
			}
		}

		private bool _IsChosen;
		public bool IsChosen
		{
			get { return _IsChosen; }
			set
			{
				_IsChosen = value;
				RaisePropertyChanged(() => IsChosen);
			}
		}

		private int _Items;
		/// <summary>
		/// Tracks the current banner index for ShowPageChanged; its setter raises no change
		/// notification.
		/// </summary>
		public int ItemS
		{
			get { return _Items; }
			set
			{
				_Items = value;
			}
		}

		/// <summary>
		/// Each handler casts sender to List&lt;Telephone&gt;; any other sender type throws
		/// InvalidCastException.
		/// </summary>
		private void _BannersEvent(object sender, EventArgs e)
		{
			Banners = (List<Telephone>)sender;
		}

		private void _ViewTelephonesEvent(object sender, EventArgs e)
		{
			ViewTelephones = (List<Telephone>)sender;
		}

		private void _CategorysEvent(object sender, EventArgs e)
		{
			Category = (List<Telephone>)sender;

		}
		private List<Telephone> _ViewTelephones;
		public List<Telephone> ViewTelephones
		{
			get { return _ViewTelephones; }
			set
			{
				_ViewTelephones = value;
				RaisePropertyChanged(() => ViewTelephones);
			}
		}

		private List<Telephone> _Category;

		public List<Telephone> Category
		{
			get { return _Category; }
			set
			{
				_Category = value;
				RaisePropertyChanged(() => Category);
			}
		}
		
		private List<Telephone> _Banners;

		/// <summary>
		/// Reading this updates the arrows: an empty list hides both, and a non-empty list shows
		/// VisibilityBut2. While _Banners is null, the Count access throws, the empty catch absorbs
		/// it and the flags stay as they were.
		/// </summary>
		public List<Telephone> Banners
		{
			get {
				try
				{
					if (_Banners.Count == 0)
					{
						VisibilityBut1 = false;
						VisibilityBut2 = false;
					}

					if (_Banners.Count > 0)
						VisibilityBut2 = true;
				}
				catch { 
				}
				return _Banners; 
			}
			set
			{
				_Banners = value;
				RaisePropertyChanged(() => Banners);
				// IsHiddenInternet is computed from Banners, so its bindings are told to refresh
				// as well.
				RaisePropertyChanged(() => IsHiddenInternet);
			}
		}

		private void ShowItemPageChanged(Telephone toPage)
		{
			MvxTrace.TaggedTrace("SimpleListViewModel", "Page changed to {0}", toPage.Name);
		}
		public ICommand ItemPageChangedCommand
		{
			get
			{
				return new MvxCommand<Telephone>(ShowItemPageChanged);
			}
		}

		/// <summary>
		/// With 3 banners, page 0 gives But1 false and But2 true, page 1 shows both, and page 2
		/// gives But1 true and But2 false. With one banner, page 0 is also the last page, so the
		/// third check wins and the result is But1 true, But2 false.
		/// </summary>
		private void ShowPageChanged(int toPage)
		{
			if (ItemS == toPage)
				return;
			ItemS = toPage;
			if (toPage == 0)
			{ VisibilityBut1 = false; VisibilityBut2 = true; }

			if (toPage != 0 && toPage != Banners.Count - 1)
			{ VisibilityBut1 = true; VisibilityBut2 = true; }

			if (toPage == Banners.Count - 1)
			{
				VisibilityBut1 = true;
				VisibilityBut2 = false;
			}
			MvxTrace.TaggedTrace("SimpleListViewModel", "Page changed to {0}", toPage);
		}

		public ICommand PageChangedCommand
		{
			get
			{
				return new MvxCommand<int>(ShowPageChanged);
			}
		}

		private MvxCommand _GoAdditionView;
		public ICommand GoAdditionView
		{
			get
			{
				_GoAdditionView = _GoAdditionView ?? new MvxCommand(DoGoAdditionView);
				return _GoAdditionView;
			}
		}

		private void DoGoAdditionView()
		{
			// The id "00000" makes TelephonesListViewModel load the newest products.
			ShowViewModel<TelephonesListViewModel>(new {id = "00000",NameP="New addition" });
		}

		public void DoGoListView()
		{
			// The id "111111" makes TelephonesListViewModel run a name search, with NameP as the
			// term.
			ShowViewModel<TelephonesListViewModel>(new { id = "111111", NameP = SearchText });
		}

		private bool _VisibilityBut1;
		public bool VisibilityBut1
		{
			get { return _VisibilityBut1; }
			set
			{
				_VisibilityBut1 = value;
				RaisePropertyChanged(() => VisibilityBut1);
				RaisePropertyChanged(() => VisibilityBut1IOS);
			}
		}

		/// <summary>
		/// The IOS flags are the inverse of the matching VisibilityBut flag.
		/// </summary>
		public bool VisibilityBut1IOS
		{
			get
			{
				return !_VisibilityBut1;
			}
		}

		public bool VisibilityBut2IOS
		{
			get
			{
				return !_VisibilityBut2;
			}
		}

		public bool VisibilityBut2
		{
			get { return _VisibilityBut2; }
			set
			{
				_VisibilityBut2 = value;
				RaisePropertyChanged(() => VisibilityBut2);
				RaisePropertyChanged(() => VisibilityBut2IOS);
			}
		}

		private bool _VisibilityBut2;

		private MvxCommand<Telephone> _itemSelectedCommand;



		public ICommand ItemSelectedCommand
		{
			get
			{
				_itemSelectedCommand = _itemSelectedCommand ?? new MvxCommand<Telephone>(DoSelectItem);
				return _itemSelectedCommand;
			}
		}

		private void DoSelectItem(Telephone item)
		{

			// Opens the category screen with the tapped item's Id and Name.
			ShowViewModel<CategorysViewModel>(new { id = item.Id, NameP = item.Name });
		}

		private MvxCommand<Telephone> _itemSelectedCommandTel;

		public ICommand itemSelectedCommandTel
		{
			get
			{
				_itemSelectedCommandTel = _itemSelectedCommandTel ?? new MvxCommand<Telephone>(DoSelectItemTelephone);
				return _itemSelectedCommandTel;
			}
		}
		private void DoSelectItemTelephone(Telephone item)
		{
			// TelephonesViewModel.Init reads App.CreditID and App.product_price, so they are set
			// before navigating. The " AZN" suffix is stripped so Init can parse the price, for
			// example "120 AZN" becomes "120".
			App.CreditID = item.CreditID;
			App.product_price = item.Price.Replace(" AZN", "");
			App.Campaign = item.Campaign_id;
			App.SelectedTetlephone = item;
			ShowViewModel<TelephonesViewModel>(new { id = item.Id, NameP = item.Name, ImageP = item.ImageUrl, PriceP = item.Price });
		}
		private MvxCommand _GoSearch;
		public ICommand GoSearch
		{
			get
			{
				_GoSearch = _GoSearch ?? new MvxCommand(DoGoSearch);
				return _GoSearch;
			}
		}
		/// <summary>
		/// Each call flips IsChosen.
		/// </summary>
		private void DoGoSearch()
		{
			IsChosen = !IsChosen;
		}


	}


}

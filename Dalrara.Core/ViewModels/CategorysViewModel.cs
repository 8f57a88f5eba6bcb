/*
 * Loads a two-level category tree through ObmenWelmevio queries and exposes it for binding. Init
 * picks a path from the id: for "6" one query fills CategorysDetal directly, and for any other id
 * the direct children are loaded first into ListCategorysDetal. That list's setter then starts a
 * second query for all grandchildren, and the first child becomes SelectedItem. SelectedItem and
 * _EventCategorysDetal both narrow the grandchildren to those under the selected child, giving
 * CategorysDetalMy. Commands open TelephonesListViewModel for a tapped row or a search, and
 * GoSearch toggles IsChosen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using Dalrara.Core.Services;

namespace Dalrara.Core.ViewModels
{
    public class CategorysViewModel
        :
            MvxViewModel
    {
        /// <summary>
        /// Set by Init and read by initialization, the ListCategorysDetal setter and both result
        /// handlers, so it decides which loading path and filtering apply.
        /// </summary>
        private string _id = "";
        /// <summary>
        /// All grandchild rows from the last second query, before any filtering by selection.
        /// </summary>
        private List<Telephone> _CategorysDetal;
        /// <summary>
        /// Direct children of _id; each one's Id becomes a parent_id term in the grandchild query.
        /// </summary>
        private List<Telephone> _ListCategorysDetal;
        private String _Name = "";
        private MvxCommand _GoExit;
        private Telephone _selectedItem;
        /// <summary>
        /// The rows of _CategorysDetal whose parent_id equals the selected child's Id, or all of
        /// them when the id is "6".
        /// </summary>
        private List<Telephone> _CategorysDetalMy;
        private MvxCommand<Telephone> _itemSelectedCommandCategory;
        private Boolean _IsChosen;
        private MvxCommand _GoSearch;
        private String _SearchText = "";

        public CategorysViewModel()
        {
            App.InitializeDate();
        }

        /// <summary>
        /// Keeps only the characters '0' to '9', so ids enter the query text as bare numbers; null
        /// returns "", and "a1-2" becomes "12".
        /// </summary>
        private static string OnlyDigits(string value)
        {
            if (value == null)
            {
                return "";
            }
            var result = new System.Text.StringBuilder();
            foreach (char c in value)
            {
                if (c >= '0' && c <= '9')
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Takes the navigation parameters, id and NameP; the id alone decides which of the two
        /// loading paths runs.
        /// </summary>
        public void Init(string id, string NameP)
        {
            _id = id;
            Name = NameP;
            // For "6" the children's names and images go straight to _EventCategorysDetal, so no
            // child list is built and no default selection is made.
            if (id == "6")
            {
                _id = "6";
                var groupsRequest = new ObmenWelmevio();
                groupsRequest.EventReturnDate += _EventCategorysDetal;

                groupsRequest.RunZap("SELECT oc_category.category_id, oc_category.parent_id, oc_category_description.name, oc_category_description.image" +
                         " FROM oc_category LEFT JOIN oc_category_description ON oc_category_description.category_id=oc_category.category_id" +
                         " where oc_category.parent_id =6 and oc_category.status =1 and oc_category_description.language_id=" + App.Language);

            }
            else
            {
                // Results arrive through _EventListCategorysDetal, whose assignment to
                // ListCategorysDetal starts the grandchild query.
                var subcategoriesRequest = new ObmenWelmevio();
                subcategoriesRequest.EventReturnDate += _EventListCategorysDetal;
                subcategoriesRequest.RunZap(
                    "SELECT oc_category.category_id,oc_category_description.Name FROM oc_category LEFT JOIN oc_category_description ON oc_category_description.category_id = oc_category.category_id " +
                    "WHERE  oc_category.parent_id=" + OnlyDigits(id) + " and oc_category.status=1 and oc_category_description.language_id="+ App.Language + " ORDER BY oc_category.sort_order ASC");
                // Stores the id as passed, not the digit-only form used in the query.
                App.parent_category = id;
            }
        }

        /// <summary>
        /// Reruns the children query for the stored _id without touching App.parent_category; when
        /// _id is "6" the list loads but its setter starts no second query.
        /// </summary>
        public void initialization()
        {
            var subcategoriesRequest = new ObmenWelmevio();
            subcategoriesRequest.EventReturnDate += _EventListCategorysDetal;
            subcategoriesRequest.RunZap(
                    "SELECT oc_category.category_id,oc_category_description.Name FROM oc_category LEFT JOIN oc_category_description ON oc_category_description.category_id = oc_category.category_id " +
                    "WHERE  oc_category.parent_id=" + OnlyDigits(_id) + " and oc_category.status=1 and oc_category_description.language_id="+ App.Language + " ORDER BY oc_category.sort_order ASC");
        }

        public List<Telephone> CategorysDetal
        {
            get
            {
                return _CategorysDetal;
            }
            set
            {
                _CategorysDetal = value;
                RaisePropertyChanged(() => CategorysDetal);
            }
        }

        /// <summary>
        /// Assigning a non-empty list here starts the second query unless the id is "6". The order of
        /// the two loads therefore depends on this setter, not on the caller.
        /// </summary>
        public List<Telephone> ListCategorysDetal
        {
            get { return _ListCategorysDetal; }
            set
            {
                _ListCategorysDetal = value;
                // A null or empty list, or id "6", still stores the value and raises the change,
                // but issues no grandchild query.
                if (value != null && value.Count > 0 && _id != "6")
                {
                    // Children with Ids "12" and "15" give "(oc_category.parent_id = 12 or
                    // oc_category.parent_id = 15)": " or " is added only once the string has grown
                    // past "(".
                    string parentFilter = "(";
                    foreach (Telephone subcategory in value)
                    {
                        if (parentFilter != "(")
                        {
                            parentFilter = parentFilter + " or ";
                        }
                        parentFilter = parentFilter + "oc_category.parent_id = " + OnlyDigits(subcategory.Id);
                    }
                    parentFilter = parentFilter + ")";
                    var groupsRequest = new ObmenWelmevio();
                    // Rows come back to _EventCategorysDetal, which filters them by the entry
                    // selected at that moment.
                    groupsRequest.EventReturnDate += _EventCategorysDetal;
                    groupsRequest.RunZap("SELECT oc_category.category_id, oc_category.parent_id, oc_category_description.name, oc_category_description.image" +
                         " FROM oc_category,oc_category_description where oc_category_description.category_id=oc_category.category_id and " +
                             parentFilter + " and oc_category.status =1 and oc_category_description.language_id=" + App.Language);
                }
                RaisePropertyChanged(() => ListCategorysDetal);
            }
        }

        /// <summary>
        /// Receives the grandchild rows. For id "6" every row is shown. Otherwise only the children
        /// of the selected entry are shown: the default one made in _EventListCategorysDetal, or the
        /// one picked before the rows arrived.
        /// </summary>
        private void _EventCategorysDetal(object sender, EventArgs e)
        {
            // The result list arrives as the event sender, not in the event args.
            CategorysDetal = (List<Telephone>)sender;
            if (_id == "6")
            {
                CategorysDetalMy = CategorysDetal;
            }
            else
            {
                CategorysDetalMy = CategorysDetal.FindAll(bk => bk.parent_id == SelectedItem.Id);
            }
        }

        private void _EventListCategorysDetal(object sender, EventArgs e)
        {
            // Going through the property makes its setter issue the grandchild query before the
            // first child is selected below; if CategorysDetal still holds rows from an earlier
            // load, that selection filters those rows until the new ones arrive.
            ListCategorysDetal = (List<Telephone>)sender;
            if (_id != "6" && ListCategorysDetal != null && ListCategorysDetal.Count > 0)
            {
                // The first child becomes the default, so a filtered grandchild list is shown
                // before the user picks anything.
                SelectedItem = ListCategorysDetal[0];
            }
        }

        public ICommand GoExit
        {
            get
            {
                // Built on first read and reused, so bindings always get the same command object.
                _GoExit = _GoExit ?? new MvxCommand(DoGoExit);
                return _GoExit;
            }
        }

        private void DoGoExit()
        {
            Close(this);
        }

        public String Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                RaisePropertyChanged(() => Name);
            }
        }

        /// <summary>
        /// Each new selection rebuilds CategorysDetalMy from the rows already loaded in
        /// CategorysDetal, filtered to children of the chosen entry; before they have loaded,
        /// _EventCategorysDetal filters them when they arrive.
        /// </summary>
        public Telephone SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                _selectedItem = value;
                // Filtering waits for the grandchild rows; until they arrive only the selection is
                // stored.
                if (CategorysDetal != null)
                    CategorysDetalMy = CategorysDetal.FindAll(bk => bk.parent_id == value.Id);
                RaisePropertyChanged(() => SelectedItem);
            }
        }

        public List<Telephone> CategorysDetalMy
        {
            get { return _CategorysDetalMy; }
            set
            {
                _CategorysDetalMy = value;
                RaisePropertyChanged(() => CategorysDetalMy);
            }
        }

        public ICommand itemSelectedCommandCategory
        {
            get
            {
                // Created once; each tap passes the bound row as the command parameter.
                _itemSelectedCommandCategory = _itemSelectedCommandCategory ?? new MvxCommand<Telephone>(DoSelectItem);
                return _itemSelectedCommandCategory;
            }
        }

        private void DoSelectItem(Telephone item)
        {
            // Opens the phone list with the tapped row's Id and Name as the id and NameP
            // parameters.
            ShowViewModel<TelephonesListViewModel>(new { id = item.Id, NameP = item.Name });
        }

        public bool IsChosen
        {
            get { return _IsChosen; }
            set
            {
                _IsChosen = value;
                RaisePropertyChanged(() => IsChosen);
            }
        }

        public ICommand GoSearch
        {
            get
            {
                _GoSearch = _GoSearch ?? new MvxCommand(DoGoSearch);
                return _GoSearch;
            }
        }

        private void DoGoSearch()
        {
            // Only flips IsChosen; running the search is left to DoGoListView.
            IsChosen = !IsChosen;
        }

        public void DoGoListView()
        {
            // Sends a fixed id with the search text in NameP, where a category name would
            // otherwise go.
            ShowViewModel<TelephonesListViewModel>(new { id = "111111", NameP = SearchText });
        }

        public string SearchText
        {
            get { return _SearchText; }
            set
            {
                _SearchText = value;
                RaisePropertyChanged(() => SearchText);
            }
        }
    }
}

using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Support.V4.View;
using Android.Util;

namespace Dalrara.Droid.Adapter
{
    /// <summary>
    /// The pager of the banners and of the product images: a page per item of ItemsSource. Whenever the
    /// page changes, also through SetCurrentItem, PageChanged runs with the position and
    /// ItemPageChanged with the item.
    /// </summary>
    public class BindableViewPager : ViewPager
    {
        IList _itemsSource;

        public BindableViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            PageSelected += (sender, e) =>
            {
                Run(PageChanged, e.Position);
                Run(ItemPageChanged, _itemsSource[e.Position]);
            };
        }

        public IList ItemsSource
        {
            get { return _itemsSource; }
            set
            {
                _itemsSource = value;
                Adapter = new ItemsAdapter(value);
            }
        }

        public ICommand PageChanged { get; set; }

        public ICommand ItemPageChanged { get; set; }

        static void Run(ICommand command, object parameter)
        {
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }

        class ItemsAdapter : PagerAdapter
        {
            readonly IList _items;

            public ItemsAdapter(IList items)
            {
                _items = items;
            }

            public override int Count
            {
                get { return _items == null ? 0 : _items.Count; }
            }
        }
    }
}

/*
 * Bindable list item used for products, accessories, images, credit plans and form options; only
 * IsChosen raises change notifications, while the other properties are plain auto-properties.
 */
using Cirrious.MvvmCross.ViewModels;

namespace Dalrara.Core.Services
{
    public class Telephone : MvxNotifyPropertyChanged
    {
        public string Name { get; set; }
        public string Price { get; set; }
        public string ImageUrl { get; set; }
        public string Id { get; set; }
        public string Stock { get; set; }
        public string parent_id { get; set; }
        public string Campaign_id { get; set; }
        public string CreditID { get; set; }
        public string model { get; set; }
        bool _IsChosen;
        /// <summary>
        /// The setter also notifies IsChosenIOS, because that property is derived from the same
        /// field and has no setter of its own.
        /// </summary>
        public bool IsChosen
        {
            get { return _IsChosen; }
            set
            {
                _IsChosen = value;
                RaisePropertyChanged(() => IsChosen);
                RaisePropertyChanged(() => IsChosenIOS);
            }
        }
        public bool IsChosenIOS
        {
            get { return !_IsChosen; }
        }
    }
}

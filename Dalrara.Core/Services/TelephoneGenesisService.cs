/*
 * Factory that builds a Telephone from optional arguments, each defaulting to empty text or false.
 */
namespace Dalrara.Core.Services
{
    public class TelephoneGenesisService : ITelephoneGenesisService
    {
        /// <summary>
        /// IsChosen goes through its setter, so creation raises change notifications that reach no
        /// one, as nothing can have subscribed yet.
        /// </summary>
        public Telephone CreateNewTelephone(string MName = "", string MImageUrl = "", string MId = "", string MStock = "", string MPrice = "", string Mparent_id = "", bool MIsChosen = false, string MCreditID="", string MCampaign_id="",string Mmodel="")
        {

            return new Telephone()
            {
                parent_id = Mparent_id,
                Name = MName,
                ImageUrl = MImageUrl,
                Price = MPrice,
                Id = MId,
                Stock = MStock,
                IsChosen = MIsChosen,
                model=Mmodel,
                Campaign_id = MCampaign_id,
                CreditID = MCreditID
            };
        }
    }

}

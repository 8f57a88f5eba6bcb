/*
 * Declares a factory contract that builds a Telephone from optional string fields and a chosen
 * flag.
 */
namespace Dalrara.Core.Services
{
	public interface ITelephoneGenesisService
	{
		Telephone CreateNewTelephone(string MName = "" , string MImageUrl="" , string MId="", string MStock="",string MPrice="" ,string Mparent_id = "", bool IsChosen = false,string CreditID="",string Campaign_id="", string model="");
	}
}

/*
 * Sends requests to the shop web API and turns the replies into lists of Telephone items for the
 * view models. Each request method builds a GET request with the same network credentials and a
 * fresh cookie container, starts it asynchronously, and in the callback reads the reply into the
 * body field and then either parses it or passes it on. Results reach callers only through the
 * EventReturnDate event, with the payload carried in the sender argument, so a caller must
 * subscribe before starting a request. The two order methods build SQL insert text from App and
 * view-model state, send it as a URL query and close the reply unread.
 */
using System;
using System.Collections.Generic;
using Cirrious.CrossCore;
using Cirrious.MvvmCross.ViewModels;
using System.Net;
using System.IO;
using System.Xml.Linq;

namespace Dalrara.Core.Services
{
    public class ObmenWelmevio
    {

        /// <summary>
        /// Image URL stored by ZapImage and put at the head of the list that disassembleImage
        /// builds from the reply.
        /// </summary>
        public string _ImageP = "";
        /// <summary>
        /// Text of the latest reply; each request method clears it before sending and its callback
        /// overwrites it, so it holds whichever reply was read most recently.
        /// </summary>
        private string body = "";

        public ObmenWelmevio()
        {

        }
        /// <summary>
        /// Raised from the reply callbacks with the result as sender: a List&lt;Telephone&gt; from
        /// CreditTable, ZapImage and RunZap, the raw reply string from RefreshSumm, and a bool from
        /// ZapAuthorization; the EventArgs carries nothing.
        /// </summary>
        public event EventHandler EventReturnDate;

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal: null, or a ToString that
        /// returns null, gives an empty string; otherwise each backslash is doubled and each single
        /// quote is doubled, so it's becomes it''s and a\b becomes a\\b.
        /// </summary>
        private static string EscapeSql(object value)
        {
            if (value == null)
                return "";
            string text = value.ToString();
            if (text == null)
                return "";
            return text.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Fetches the credit plans for a product as XML and raises EventReturnDate with one
        /// Telephone per line element, reusing its fields: DownPayment goes to Name, Months to
        /// Price, and MonthlyPayment with the suffix AZN to Id. An empty id is still sent, as an
        /// empty product_id value.
        /// </summary>
        public void CreditTable(string id = "")
        {
            body = "";
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/credittable.xml?product_id=" + id + "&destination=3");
            // A new cookie container is made for each request, so no cookies carry over from one
            // call to the next.
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                // BeginGetResponse returns at once and the lambda runs when the reply arrives;
                // anything it throws, including a parse error, is caught inside it, so the caller
                // gets no event and no exception in that case.
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        using (var response = (HttpWebResponse)webRequest.EndGetResponse(result))
                        {
                            // Marks the first line element, so only that plan gets the checked
                            // image below and every later one keeps the unchecked image.
                            bool IsFirst = true;
                            body = new StreamReader(response.GetResponseStream()).ReadToEnd();
                            // Newlines and tabs are removed before parsing, which also strips them
                            // from the element values that are copied out.
                            body = body.Replace("\n", "");
                            body = body.Replace("\t", "");
                            XDocument xml = XDocument.Parse(body);
                            var credits = new List<Telephone>();
                            // Only direct children of the root named line are read; a reply
                            // without any yields an empty list, which is still raised.
                            foreach (var item in xml.Root.Elements("line"))
                            {
                                var credit = new Telephone();
                                // Children are matched by exact, case-sensitive name; a repeated
                                // child overwrites the earlier value and unknown names are
                                // skipped.
                                foreach (var it in item.Elements())
                                {
                                    if (it.Name == "DownPayment")
                                        credit.Name = it.Value;
                                    if (it.Name == "Months")
                                        credit.Price = it.Value;
                                    if (it.Name == "MonthlyPayment")
                                        credit.Id = it.Value +" AZN";
                                }
                                credit.ImageUrl = "http://shop.example/images/app_img/f_chk_off.png";
                                if (IsFirst)
                                {
                                    credit.ImageUrl = "http://shop.example/images/app_img/f_chk_on.png";
                                    IsFirst = false;
                                }
                                credits.Add(credit);
                            }
                            EventReturnDate(credits, new EventArgs());
                        }
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Asks the API to recompute a credit sum from the given price, duration and down payment,
        /// and raises EventReturnDate with the reply text unparsed, so handlers receive a string as
        /// sender.
        /// </summary>
        public void RefreshSumm(string product_price = "", string duration = "", string downpayment = "", string id="")
        {
            body = "";
            // The category values and credit id are read from App's static fields rather than
            // parameters, so they must be set before the call; an empty parameter is sent as an
            // empty value.
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/proc.json?parent_category=" + App.parent_category + "&child_category=" + App.child_category + "&product_id="+id+"&product_price=" + product_price + "&credit_id=" + App.CreditID + "&credit_duration=" + duration + "&credit_downpayment=" + downpayment);
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        using (var response = (HttpWebResponse)webRequest.EndGetResponse(result))
                        {

                            body = new StreamReader(response.GetResponseStream()).ReadToEnd();
                            EventReturnDate(body, new EventArgs());
                        }
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }

         /// <summary>
         /// Records a cash order as one INSERT into oc_cash_applications, quoting each user value
         /// through EscapeSql. payment_type is fixed at 1, both status columns at 0 and source at
         /// 1, and the operator, carrier and later time columns get empty strings. WarrantyP must
         /// not be null, since EndsWith is called on it before any try; CashViewModel passes an
         /// empty string instead.
         /// </summary>
         public static void CreationOrderDalrara(string id="", string product_price="", string  FIO="", string Email="", string NumberTelephone="", string Adres="", string Comment="",string  TelephoneCodeHomeP="",string TPaymentMethodP="", string WarrantyP="", string CountTelephoneP="")
        {
            string zap_p = "";
            
                // A warranty text ending in + 0 AZN, such as 12 months + 0 AZN, stores a cost of
                // 0; any other text, empty included, takes its cost from App.CalculateWarranty().
                zap_p = "INSERT INTO  oc_cash_applications (product_id,product_price,warranty_type,warranty_cost,qty,customer,email,phone_prefix,phone_number,delivery_address,payment_type,payment_status,app_status,operator_id,carrier_id,time_recieved,operator_time,carrier_time,delivery_time,notes,source) VALUES ('" + EscapeSql(id) + "','" + EscapeSql(App.product_price) + "','" + EscapeSql(WarrantyP) + "','" + EscapeSql(WarrantyP.EndsWith("+ 0 AZN") ? "0" : App.CalculateWarranty()) + "','" + EscapeSql(CountTelephoneP) + "','" + EscapeSql(FIO) + "','" + EscapeSql(Email) + "','" + EscapeSql(TelephoneCodeHomeP) + "','" + EscapeSql(NumberTelephone) + "','" + EscapeSql(Adres) + "','" + "1" + "','" + "0" + "','" + "0" + "','" + "" + "','" + "" + "',CURRENT_TIMESTAMP (),'" + "" + "','" + "" + "','" + "" + "','" + EscapeSql(Comment) + "','" + "1" + "')";

            // The SQL is percent-encoded so that its spaces and ampersands stay inside the single
            // query value.
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/pheela.xml?query="+Uri.EscapeDataString(zap_p));
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        // Being static, the method has no event to raise: the reply is closed
                        // without being read.
                        webRequest.EndGetResponse(result).Close();
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }

         public static void UpdateViewsProduct(string product_id)
         {
             
         }
         public static void CreationOrderDalraraCredit()
         {
             string zap_p = "";

             zap_p = "insert into oc_applications (status,recieved,user_id,expert_id,carrier_id,campaign_id,source)values('" + "1" + "',CURRENT_TIMESTAMP (),'" + "0" + "','" + "0" + "','" + "0" + "','" + EscapeSql(App.Campaign) + "','" + "1" + "'); " +
                    "SET @app_id  = LAST_INSERT_ID() ";

             // A null accessory list skips the loop and an empty one adds nothing; each statement
             // starts with a semicolon, which separates it from the SET or the previous insert.
             if(App.ViewModel.ListSelectAccessories!=null)
             {
                 foreach (Telephone at in App.ViewModel.ListSelectAccessories)
                 {
                     
                     // Prices are stored without the AZN suffix, so 25 AZN is saved as 25.
                     zap_p = zap_p + ";INSERT INTO oc_app_accessories (app_id, acc_name, acc_price, code) VALUES (@app_id," +
                     "'" + EscapeSql(at.Name) + "'," +
                     "'" + EscapeSql(at.Price.Replace(" AZN", "")) + "'," +
                     "'" + EscapeSql(at.model) + "')";
                 }
             }
             // interest and comission are written as 0; the birth date is formatted as yyyy-MM-dd
             // HH:mm:ss without quoting through EscapeSql, and experience joins the number and the
             // selected unit name with a space, so 3 and years gives 3 years.
             zap_p = zap_p + ";" +
                 "INSERT INTO oc_app_details (app_id,product,price,downpayment,duration,interest,comission,warranty," +
                 "monthly,customer,uid,id_prefix,id,birthday,reg_city,reg_address,home_phone," +
                 "mob_phone_prefix,mob_phone,live_city,live_address,live_phone,company,work_city," +
                 "work_address,work_phone,hr_phone,position,experience,salary) VALUES (@app_id," +
                        "'" + EscapeSql(App.SelectedTetlephone.Name) + "'," +
                        "'" + EscapeSql(App.product_price) + "'," +
                        "'" + EscapeSql(App.ViewModel.LinkPrice) + "'," +
                        "'" + EscapeSql(App.ViewModel.SelectedItemPeriodP.Name) + "'," +
                        "'0'," +
                        "'0'," +
                        "'" + EscapeSql(App.CalculateWarranty()) + "'," +
                        "'" + EscapeSql(App.ViewModel.RetPrice) + "'," +
                        "'" + EscapeSql(App.ViewModel.FIO) + "'," +
                        "'" + EscapeSql(App.ViewModel.PinCode) + "'," +
                        "'" + EscapeSql(App.ViewModel.SelectedItemSeries.Name) + "'," +
                        "'" + EscapeSql(App.ViewModel.SeriyaPasporta) + "'," +
                        "'" + App.ViewModel.Datebirth.ToString("yyyy-MM-dd HH:mm:ss") + "'," +
                        "'" + EscapeSql(App.ViewModel.SelectedItemAdresList.Name) + "'," +
                        "'" + EscapeSql(App.ViewModel.AdresReg) + "'," +
                        "'" + EscapeSql(App.ViewModel.NumberTelephoneReg) + "'," +
                        "'" + EscapeSql(App.ViewModel.SelectedItemMobTelephone.Name) + "'," +
                        "'" + EscapeSql(App.ViewModel.NumberTelephone) + "'," +
                        "'" + EscapeSql(App.ViewModel.SelectedItemAdresListFactP.Name) + "'," +
                        "'" + EscapeSql(App.ViewModel.AdresFact) + "'," +
                        "'" + EscapeSql(App.ViewModel.NumberTelephoneFact) + "',\t" +
                        "'" + EscapeSql(App.ViewModel.NameWork) + "'," +
                        "'" + EscapeSql(App.ViewModel.SelectedItemWorkAdresFact.Name) + "'," +
                        "'" + EscapeSql(App.ViewModel.WorkAdresFact) + "'," +
                        "'" + EscapeSql(App.ViewModel.WorkNumber) + "'," +
                        "'" + EscapeSql(App.ViewModel.WorkNumberKadr) + "'," +
                        "'" + EscapeSql(App.ViewModel.WorkPost) + "'," +
                        "'" + EscapeSql(App.ViewModel.WorkSeniority + " " + App.ViewModel.SelectedItemWorkSeniority.Name) + "'," +
                        "'" + EscapeSql(App.ViewModel.WorkSalary) + "')";

             var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/pheela.xml?query=" + Uri.EscapeDataString(zap_p));
             CookieContainer cookieContainer = new CookieContainer();
             webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
             webRequest.CookieContainer = cookieContainer;

             try
             {
                 webRequest.BeginGetResponse(result =>
                 {
                     try
                     {
                         webRequest.EndGetResponse(result).Close();
                     }
                     catch { }
                 }, null);
             }
             catch
             {

             }
         }



         /// <summary>
         /// Sends login and password, each percent-encoded, to the login endpoint and judges the
         /// reply by its first non-space character. App.Authorized is set before EventReturnDate is
         /// raised, so handlers that read it see the new value; the same bool goes out as sender. A
         /// failed request leaves App.Authorized as it was.
         /// </summary>
         public void ZapAuthorization(string Login, string Password)
         {
            body = "";
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/applogin.json?u="+Uri.EscapeDataString(Login)+"&p="+Uri.EscapeDataString(Password));
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        using (var response = (HttpWebResponse)webRequest.EndGetResponse(result))
                        {

                            body = new StreamReader(response.GetResponseStream()).ReadToEnd();
                            // Only the customer, a JSON object, signs in.
                            if(!body.TrimStart().StartsWith("{"))
                            {
                                App.Authorized = false;
                                EventReturnDate(false, new EventArgs());
                            }
                            else
                            {
                                App.Authorized = true;
                                EventReturnDate(true, new EventArgs());
                            }
                        }
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }
         /// <summary>
         /// Fetches the extra images for a product; ImageP is kept in _ImageP so that
         /// disassembleImage can put it ahead of the images from the reply.
         /// </summary>
         public void ZapImage(string id, string ImageP)
         {
             body = "";
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/moreimages.json?product_id="+id);
            _ImageP = ImageP;
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        using (var response = (HttpWebResponse)webRequest.EndGetResponse(result))
                        {

                            body = new StreamReader(response.GetResponseStream()).ReadToEnd();
                            disassembleImage(body);
                        }
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Zap is appended as it is, unlike in RunZap, so it must already be valid URL text. A
        /// non-empty reply is parsed as XML only as a check; the document is discarded and no event
        /// is raised.
        /// </summary>
        public void RunZapCampaign(string Zap = "")
        {
            body = "";
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/pheela.xml?query=" + Zap);
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        using (var response = (HttpWebResponse)webRequest.EndGetResponse(result))
                        {

                            body = new StreamReader(response.GetResponseStream()).ReadToEnd();
                            if (body != "")
                            {
                                XDocument.Parse(body);
                            }
                            
                        }
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sends a query, percent-encoded, and hands the XML reply to disassemble, which raises
        /// EventReturnDate with the parsed items.
        /// </summary>
        public void RunZap(string Zap = "")
        {
            body = "";
            var webRequest = (HttpWebRequest)WebRequest.Create("http://api.shop.example/pheela.xml?query=" + Uri.EscapeDataString(Zap));
            CookieContainer cookieContainer = new CookieContainer();
            webRequest.Credentials = new NetworkCredential("api-user@shop.example", "API_PASSWORD_PLACEHOLDER");
            webRequest.CookieContainer = cookieContainer;

            try
            {
                webRequest.BeginGetResponse(result =>
                {
                    try
                    {
                        using (var response = (HttpWebResponse)webRequest.EndGetResponse(result))
                        {

                            body = new StreamReader(response.GetResponseStream()).ReadToEnd();
                            disassemble(body);
                        }
                    }
                    catch { }
                }, null);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Turns a JSON array of image path strings into Telephone items by text edits rather than
        /// a JSON parser. For ["\/img\/a.jpg","\/img\/b.jpg"], removing backslashes and brackets
        /// gives "/img/a.jpg","/img/b.jpg"; splitting on commas and dropping each item's last and
        /// first character, the quotes, leaves /img/a.jpg, which is then prefixed with the shop
        /// host.
        /// </summary>
        private void disassembleImage(string XmlS="")
        {
            List<Telephone> Telephones = new List<Telephone>();
            // An empty array yields an empty list, without even the ImageP entry.
            if (XmlS == "[]")
            {
                EventReturnDate(Telephones, new EventArgs());
                return;
            }
            // Whenever the reply is not an empty array, the image passed to ZapImage comes first
            // in the list.
            Telephone firstImage = new Telephone();
            firstImage.ImageUrl = _ImageP;
            Telephones.Add(firstImage);
            XmlS = XmlS.Replace("\\", "");
            XmlS = XmlS.Replace("[", "");
            XmlS = XmlS.Replace("]", "");
            var imagePaths = XmlS.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in imagePaths)
            {
                var Telephone = new Telephone();
                Telephone.IsChosen = false;
                // An item shorter than two characters makes the second Remove throw; the
                // callback's catch then drops it and no event is raised.
                Telephone.ImageUrl = item.Remove(item.Length-1, 1);
                Telephone.ImageUrl = "http://shop.example" + Telephone.ImageUrl.Remove(0, 1);
                Telephones.Add(Telephone);
            }
            EventReturnDate(Telephones, new EventArgs());
        }
        /// <summary>
        /// Parses an XML reply whose root holds numeric-key elements, one Telephone per element,
        /// filling fields from children by name. Several tag names feed one field, and when more
        /// than one is present the last in document order wins. An empty reply raises no event.
        /// </summary>
        private void disassemble(string XmlS="")
        {
            List<Telephone> Telephones = new List<Telephone>();
            if (XmlS != "")
            {
                XDocument xml = XDocument.Parse(XmlS);
                foreach (XElement xitem in xml.Root.Elements("numeric-key"))
                {
                    var Telephone = new Telephone();
                    Telephone.IsChosen = false;

                    foreach (XElement it in xitem.Elements())
                    {
                        // name, description and Name all set Name; whichever comes last in the
                        // element wins.
                        if (it.Name == "name" || it.Name == "description" || it.Name == "Name")
                        {
                            Telephone.Name = it.Value;
                        }
                        if (it.Name == "product_price")
                        {
                            // The AZN suffix added here is the one CreationOrderDalraraCredit
                            // strips again before storing an accessory price.
                            Telephone.Price = it.Value+" AZN";
                        }
                        if (it.Name == "category_id" || it.Name == "product_id" || it.Name == "language_id" || it.Name == "accessory_id")
                        {
                            Telephone.Id = it.Value;
                        }
                        if(it.Name=="image" || it.Name=="thumb")
                        {
                            // An empty image or thumb leaves ImageUrl as it was, null if no
                            // earlier tag set it.
                            if(it.Value!="")
                            {
                                Telephone.ImageUrl ="http://shop.example/images/"+ it.Value;
                            }
                            
                        }

                        if (it.Name == "parent_id" )
                        {
                            Telephone.parent_id = it.Value;
                        }
                        
                        if (it.Name == "credit_id")
                        {
                            Telephone.CreditID = it.Value;
                        }
                        if (it.Name == "campaign")
                        {
                            Telephone.Campaign_id = it.Value;
                        }
                        if (it.Name == "model")
                        {
                            Telephone.model = it.Value;
                        }


                    }
                    Telephones.Add(Telephone);
                }
                MTelephones = Telephones;
                EventReturnDate(MTelephones, new EventArgs());
            }
        }
        List<Telephone> MTelephones;
    }
}

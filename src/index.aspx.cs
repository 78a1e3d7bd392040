namespace tnamecard
{
    using System;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Represents the class for index page functionality.
    /// </summary>
    public partial class index : System.Web.UI.Page
    {
        /// <summary>
        /// Gets the first name of a person.
        /// </summary>
        /// <value>The first name of a person.</value>
        public string FName { get; set; }

        /// <summary>
        /// Gets the last name of a person.
        /// </summary>
        /// <value>The last name of a person.</value>
        public string LName { get; set; }

        /// <summary>
        /// Gets the company which a person work for.
        /// </summary>
        /// <value>The company which a person work for.</value>
        public string Company { get; set; }

        /// <summary>
        /// Gets the position of a person.
        /// </summary>
        /// <value>The position name of a person.</value>
        public string JobTitle { get; set; }

        /// <summary>
        /// Gets the address of a person.
        /// </summary>
        /// <value>The address of a person.</value>
        public string Address { get; set; }

        /// <summary>
        /// Gets the city of a person.
        /// </summary>
        /// <value>The city of a person.</value>
        public string City { get; set; }

        /// <summary>
        /// Gets the country of a person.
        /// </summary>
        /// <value>The country of a person.</value>
        public string Country { get; set; }

        /// <summary>
        /// Gets the phone of a person.
        /// </summary>
        /// <value>The phone of a person.</value>
        public string Phone { get; set; }

        /// <summary>
        /// Gets the phone mobile of a person.
        /// </summary>
        /// <value>The phone mobile of a person.</value>
        public string Mobile { get; set; }

        /// <summary>
        /// Gets the email of a person.
        /// </summary>
        /// <value>The email of a person.</value>
        public string Email { get; set; }

        /// <summary>
        /// Gets the profile image of a person.
        /// </summary>
        public byte[] Image { get; set; }

        protected void Page_Load(object sender, EventArgs e)
        {
            GeneratevCard();
        }

        /// <summary>
        /// Builds the data for vCard.
        /// </summary>
        /// <returns>A <see cref="string"/> which is the data content for vCard.</returns>
        public string BuildvCard()
        {
            // Fields end with "$" so the data can be split on it. ADR and City use Append, which
            // keeps address, city and country on one line.
            var delimiter = "$";
            StringBuilder carddata = new StringBuilder();
            carddata.AppendLine("N:" + FName + delimiter);
            carddata.AppendLine("LN:" + LName + delimiter);
            carddata.Append("ADR:" + Address + delimiter);
            carddata.Append("City:" + City + delimiter);
            carddata.AppendLine("Country:" + Country + delimiter);
            carddata.AppendLine("ORG:" + Company + delimiter);
            carddata.AppendLine("TITLE:" + JobTitle + delimiter);
            carddata.AppendLine("TEL:" + Phone + delimiter);
            carddata.AppendLine("CELL:" + Mobile + delimiter);
            carddata.AppendLine("EMAIL:" + Email + delimiter);

            return carddata.ToString();
        }

        /// <summary>
        /// Generates the vCard.
        /// </summary>
        public void GeneratevCard()
        {
            // Without an "emp" parameter nothing is queried, and the hidden field keeps its
            // current value.
            if (Request.Params["emp"] != null)
            {
                // When no row matches the id, this empty object is kept, so the card data has
                // every tag with an empty value.
                index nc = new index();
                var strConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["WEB_Connection"].ConnectionString;

                using (var db = new SqlConnection(strConnectionString))
                {
                    db.Open();
                    string selQry = "select * from Namecard ";
                    selQry += "where iEmpid = @emp ";

                    SqlCommand cmd = new SqlCommand(selQry, db);
                    // The id goes in as a parameter, not as query text. AddWithValue sends it as a
                    // string, so a non-numeric id can make the query fail on the server.
                    cmd.Parameters.AddWithValue("@emp", Request.Params["emp"]);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        nc = new index
                        {
                            FName = rdr["sNameEn"].ToString(),
                            LName = rdr["sSurNameEn"].ToString(),
                            Company = "Zenvenor Securities;" + rdr["sDivision"].ToString(),
                            JobTitle = rdr["sPosition"].ToString(),
                            Phone = rdr["sTel"].ToString(),
                            Mobile = rdr["sPhoneNo"].ToString(),
                            Email = rdr["sMail"].ToString()
                        };
                    }
                    rdr.Close();
                }

                // The logo path is appended straight to the site root, so the setting must start
                // with the path separator it needs. A missing file throws here, after the query
                // has already run.
                nc.Image = File.ReadAllBytes(Server.MapPath("~") + System.Configuration.ConfigurationManager.AppSettings["logo_img"]);

                // The file name is UTF-8 URL-encoded, so "12 3" becomes "12+3.vcf".
                string downloadurl = System.Web.HttpUtility.UrlEncode(Request.Params["emp"] + ".vcf", Encoding.UTF8);

                carddata.Value = nc.BuildvCard();
            }
        }

        /// <summary>
        /// Regenerates the vCard data.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            // Runs the same lookup again, from the "emp" value of the current request.
            GeneratevCard();
        }
    }
}

namespace tnamecard
{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Represents the class for card functionality.
    /// </summary>
    public partial class card : System.Web.UI.Page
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

        /// <summary>
        /// Builds the data for vCard.
        /// </summary>
        /// <returns>A <see cref="string"/> which is the data content for vCard.</returns>
        public string BuildvCard()
        {
            // Each field ends with "$", so a reader of this data can split on that character
            // rather than on line breaks. A value that itself contains "$" would split early.
            var delimiter = "$";
            StringBuilder carddata = new StringBuilder();
            carddata.AppendLine("N:" + FName + delimiter);
            carddata.AppendLine("LN:" + LName + delimiter);
            // ADR and City use Append, not AppendLine, so address, city and country land on one
            // line. Only the "$" marks separate them.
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
        /// Loads the employee details and the vCard data.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Without an "emp" parameter the labels and the hidden field keep the values from the
            // page markup.
            if (Request.Params["emp"] != null)
            {
                // When no row matches the id, this empty object is still used, so every tag in the
                // card data is printed with an empty value.
                index nc = new index();
                var strConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["WEB_Connection"].ConnectionString;

                using (var db = new SqlConnection(strConnectionString))
                {
                    db.Open();
                    var selQry = "select * from Namecard ";
                    selQry += "where iEmpid = @emp ";

                    SqlCommand cmd = new SqlCommand(selQry, db);
                    // The id goes in as a parameter, never as query text. AddWithValue passes it
                    // as a string, and the server converts it to the column type, so a non-numeric
                    // id can make the query throw.
                    cmd.Parameters.AddWithValue("@emp", Request.Params["emp"]);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        // ToString on a DBNull column gives an empty string, so a missing Thai
                        // name shows as just the separating space.
                        Lab_Tname.Text = rdr["sNameTh"].ToString() + " " + rdr["sSurNameTh"].ToString();
                        Lab_Ename.Text = rdr["sNameEn"].ToString() + " " + rdr["sSurNameEn"].ToString();
                        Lab_Position.Text = rdr["sPosition"].ToString();
                        Lab_Department.Text = rdr["sDivision"].ToString();
                        // sTel may hold several numbers joined by "|". Only the label reformats
                        // them, so "021|022" shows as "021, 022" while the card data keeps the raw
                        // "021|022".
                        Lab_Tel.Text = rdr["sTel"].ToString().Replace("|", ", ");
                        Lab_Email.Text = rdr["sMail"].ToString();

                        // The card data is filled through an index page object, because BuildvCard
                        // here is never called. Address, City and Country are never set, so those
                        // fields come out with only their tags.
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
                    // The reader is closed before the connection is disposed. An exception after
                    // ExecuteReader skips this line, but disposing the connection still releases
                    // it.
                    rdr.Close();
                }

                string vCardUrl = System.Configuration.ConfigurationManager.AppSettings["qr_link"] + "?emp=" + Request.Params["emp"];

                carddata.Value = nc.BuildvCard();
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {

        }
    }
}

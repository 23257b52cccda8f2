/*
 * Plain parameter holders that callers fill and pass to the About and alert dialogs. They have no
 * logic beyond their constructors, which give every field a starting value: strings become empty,
 * IsReseller false, and the alert choice and icon OK and information. A field the caller never
 * sets is therefore never null when a dialog reads it.
 */
using System.Windows.Forms;

namespace GalneVan.Tools
{
   /// <summary>
   /// Public fields with no properties, so any value a caller assigns is stored exactly as given.
   /// </summary>
   public class AboutUsParams
    {
      #region Members

        #region Variables

        public string CompanyName;
        public string Year;
        public string ProductName;
        public string ProductVersion;
        public string ProductWebSite;
        public bool IsReseller;
        public string Resource_ContactSupport;
        public string Resource_PrinoVexBlog;
        public string Resource_PrinoVexFAQs;
        public string Resource_PrinoVexTicket;
        public string Resource_PrinoVexWarning;

        #endregion

        #endregion
       
      #region Constructor

        /// <summary>
        /// Initializing Members
        /// To reset all fields
        /// </summary>
        public AboutUsParams()
        {
            // Setting each string to empty means a dialog receives empty text, not null, for any
            // field the caller skips.
            CompanyName = string.Empty;
            Year = string.Empty;
            ProductName = string.Empty;
            ProductVersion = string.Empty;
            ProductWebSite = string.Empty;
            IsReseller = false;
            Resource_ContactSupport = string.Empty;
            Resource_PrinoVexBlog = string.Empty;
            Resource_PrinoVexFAQs = string.Empty;
            Resource_PrinoVexTicket = string.Empty;
            Resource_PrinoVexWarning = string.Empty;
        }

        #endregion
       
    }

   /// <summary>
   /// Holds one alert's texts, an optional link text and value, the button set and the icon.
   /// </summary>
   public class AlertParams
   {
       #region Members

       #region Variables

       public string CompanyName;
       public string ProductName;
       public string Message;
       public string LinkText;
       public string LinkValue;
       public Choice ChoiceButton;
       public IconType ObjIconType;

       #endregion


       #endregion

     #region Constructor

       /// <summary>
       /// Initializing Members
       /// To reset all fields
       /// </summary>
       public AlertParams()
       {
           CompanyName = string.Empty;
           ProductName = string.Empty;
           Message = string.Empty;
           LinkText = string.Empty;
           LinkValue = string.Empty;
           // These defaults give a single OK button with the information icon; the two-argument
           // SysUtil.ShowAlert sets neither field and relies on them.
           ChoiceButton = Choice.OK;
           ObjIconType = IconType.INFORMATION;
       }

       #endregion
   }
}

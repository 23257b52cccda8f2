/*
 * Holds a list of Style entries in a class marked Serializable so that runtime serializers can
 * persist it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace PrinoVex.Gadgets.Windows.Forms.StylesSheet
{
    [System.Serializable()]
    public class StylesSheetFile
    {
        #region Properties

        private List<Style> styles;

        public List<Style> Styles
        {
            get { return styles; }
            set { styles = value; }
        }

        #endregion Properties

        #region Constructors

        public StylesSheetFile()
        {
            // Starts with an empty list, so Styles is non-null unless a caller assigns null
            // through the setter.
            this.styles = new List<Style>();
        }

        #endregion Constructors
    }
}

/*
 * Holds one record as an integer Id and the four strings Cis_Zak, Cis_Vykr, Nazev and Poznamka,
 * exposed through get/set properties with no checks.
 */
namespace tpv
{
    public class ulozeni
    {
        private int _id;
        private string _cislozakazky;
        private string _cisloVykresu;
        private string _nazev;
        private string _poznamka;
        /// <summary>
        /// The constructor assigns nothing, so unset fields read back as 0 for Id and null for the
        /// strings.
        /// </summary>
        public ulozeni()
        { 
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
      

        public string Cis_Zak
        {
            get { return _cislozakazky; }
            set { _cislozakazky = value; }
        }

        public string Cis_Vykr
        {
            get { return _cisloVykresu; }
            set { _cisloVykresu = value; }
        }

        public string Nazev
        {
            get { return _nazev; }
            set { _nazev = value; }
        }

        public string Poznamka
        {
            get { return _poznamka; }
            set { _poznamka = value; }
        }
    }
}

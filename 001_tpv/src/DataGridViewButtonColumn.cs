namespace tpv
{
    /// <summary>
    /// sloupec s tlacitky se zaoblenymi rohy
    /// </summary>
    public class DataGridViewButtonColumn : System.Windows.Forms.DataGridViewButtonColumn
    {
        public int CornerRadius { get; set; }
        public Corners RoundCorners { get; set; }
        public RowCornerRadius RowCornerRadius { get; set; }
    }

    /// <summary>
    /// zaobleni jednotlivych rohu
    /// </summary>
    public class RowCornerRadius
    {
        public int TopLeft { get; set; }
        public int TopRight { get; set; }
        public int BottomLeft { get; set; }
        public int BottomRight { get; set; }
    }
}

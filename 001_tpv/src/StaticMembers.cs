namespace tpv
{
    /// <summary>
    /// spolecne texty hlasek
    /// </summary>
    public static class StaticMembers
    {
        public static string _strMSG_testDbl = "Zadaná hodnota není číslo!";
    }

    public static class e_txtError
    {
        public static string je_double = "Hodnota musí být číslo";
    }

    public static class Data
    {
        /// <summary>
        /// titulek dotazu a hlasek
        /// </summary>
        public static string PopUpQ = "TPV výpočty";
    }

    /// <summary>
    /// typy obrobku pro frmObrobAdvanced (tabule, ram, pole)
    /// </summary>
    public static class TPV_Glob_Variable
    {
        public static string GetTypDesky { get { return "Deska"; } }
        public static string GetTypRamu { get { return "Rám"; } }
        public static string GetTypPola { get { return "Pole"; } }
    }
}

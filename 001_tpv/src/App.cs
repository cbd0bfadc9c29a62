namespace tpv
{
	/// <summary>
	/// Class which contain some definitions and varaibles that we can use in all our project
	/// </summary>
	public static class App
	{
		/// <summary>This is the name for the app</summary>
		public const string AppName = "TPV výpočty";

		/// <summary>
		/// Adresa, na které je program umístěn na webu.
		/// </summary>
		public const string WebAddress = "http://www.tpv-program.example/tpv";
		/// <summary>
		/// As constants these values are compiled into every assembly that uses them, so a changed
		/// address needs those assemblies rebuilt. Each page address is stored in full and must be
		/// edited on its own.
		/// </summary>
		public const string WebAddressOrder = "http://tpv-program.example/tpv/objednavka.htm";
		/// <summary>
		/// Kept in step with WebAddressOrder; moving the site means editing each address constant
		/// in this class.
		/// </summary>
		public const string WebAddressCompare = "http://tpv-program.example/tpv/porovnani.htm";

		/// <summary>
		/// Cesta k souboru na webu obsahujici aktualni verzi programu.
		/// </summary>
		public const string UpdateCheckAddress = "http://tpv-program.example/tpv/update_Checkversion.xml";

		/// <summary>
		/// Verze interí databáze programu. V případě, že se ve struktuře databáze cokoli změní, je nutné zde zvýšit
		/// počet o jedna. Při spuštění nové verze se provádí kontrola, zda verze interní databáze souhlasí. Pokud se
		/// liší, je na uživatele vyvoláno hlášení, ve kterém je upozorněn na novou verzi programu.
		/// </summary>
		public const int iDbVer = 9;

		/// <summary>Maximální počet zkoušek licence při spuštění aplikace.</summary>
		public const int PocetZkouseni = 100;

		/// <summary>Modul programu, který je právě spuštěn. Je využíván pro tisk konkrétního výpisu. Také je prostřednictvím toho proměnná
		/// definována, který konkrétní modul je právě spuštěn (dle toho se např rozpoznává, zda se jedná o výpočty nebo o Ganttův diagram atd.</summary>
		public static ModulyProg.ModulyProgramu eModuly;

		/// <summary>Jméno zaregistrovaného uživatele.</summary>
		public static string RegName = string.Empty;

		/// <summary>Typ licence - standardní - verze pro 3 uživatele v síti. Jiné možnosti nejsou.</summary>
		public static string TypeOfLicence = "hobby";

		/// <summary>Nepoužito.</summary>
		public static string LogonName = string.Empty;

		/// <summary>Nepoužito.</summary>
		public static bool IsAdmin = false;

		/// <summary>Nepoužito.</summary>
		public static bool ModifyRecord = false;

		/// <summary>
		/// Adresář se stejným jménem, v jakém se nachází databázový soubor.
		/// </summary>
		public static string PathToDb = string.Empty;

		/// <summary>
		/// Jedná-li se o datum nové verze vlastního programu, bude dotaz na nové hlášení raději zakázán.
		/// </summary>
		public static bool bNestahovatNovouVerzi = true;

		/// <summary>
		/// Tato proměnná slouží jako nastavení parametru 'tichou' kontrolu akualizačního souboru -
		/// bez jakéhokoli hlášení, pokud aktualizace není dostupná.
		/// </summary>
		public static bool bKontrolaAktQuiet = false;
	}
}

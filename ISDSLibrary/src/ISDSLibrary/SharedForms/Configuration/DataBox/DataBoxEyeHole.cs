namespace ISDSLibrary.SharedForms.Configuration.DataBox
{
    /// <summary>
    /// Nastavení náhledu do datové schránky: the account (a primary user's login) used to look into the box.
    /// </summary>
    public class DataBoxEyeHole
    {
        public string LoginName;
        public string Password;

        /// <summary>A copy that can be edited without touching this setting.</summary>
        public DataBoxEyeHole DuplicateDeep()
        {
            return (DataBoxEyeHole)MemberwiseClone();
        }
    }
}

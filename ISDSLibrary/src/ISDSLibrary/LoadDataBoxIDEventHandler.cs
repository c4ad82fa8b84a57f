namespace ISDSLibrary
{
    /// <summary>Raised when the ID of a data box has been found out through the connection.</summary>
    public delegate void LoadDataBoxIDEventHandler();
}

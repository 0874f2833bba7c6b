namespace De.BradeFen.ApoCDGUILib.Messenger
{
    /// <summary>
    /// Result of an input check: whether the input passed, and the message for the user.
    /// </summary>
    public class ValidationResponse
    {
        public bool Successful { get; set; }

        public string InformationMsg { get; set; }
    }
}

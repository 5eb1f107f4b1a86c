namespace K3Daten
{
    public static class login_helper
    {
        /// <summary>The signed-in user's name.</summary>
        public static string GetUser => Datenbank.Login.frm_login.Instance().User;
    }
}

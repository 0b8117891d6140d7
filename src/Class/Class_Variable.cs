namespace ValnoFen.Class
{
    /// <summary>
    /// The logged-in user: Login_Frm sets both, the forms read them.
    /// </summary>
    public class Class_Variable
    {
        public static string name;
        public static string username;
    }
}

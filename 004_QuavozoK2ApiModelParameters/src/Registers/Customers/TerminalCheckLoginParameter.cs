namespace Quavozo.K2.Api.Model.Parameters.Registers.Customers
{
    /// <summary>
    /// Used by api to check login for terminal users
    /// </summary>
    public class TerminalCheckLoginParameter
    {
        /// <summary>
        /// office id
        /// </summary>
        public int OFF_Id { get; set; }
        /// <summary>
        /// Username
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// Password
        /// </summary>
        public string Password { get; set; }

    }
}

namespace Types
{
    /// <summary>The company's portal: its address, proxy, credentials and the signed-in user.</summary>
    public class TPortalSetting
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string PortalUN { get; set; }
        public string PortalPS { get; set; }
        public string PortalPath { get; set; }
        public string OperratorName { get; set; }
        public int AccessLevel { get; set; }
        public int UserId { get; set; }
        public bool IsActiv { get; set; }
        public bool UsePassword { get; set; }
        public bool UseDefaultCredential { get; set; }
        public string ServerAddress { get; set; }
        public string Port { get; set; }
        public string Domain { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}

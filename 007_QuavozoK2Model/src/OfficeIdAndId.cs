namespace Quavozo.K2.Model
{
    /// <summary>
    /// An id together with the office that owns it; one row of the OfficeIdAndId table type
    /// (OFF_Id, XXX_Id).
    /// </summary>
    public class OfficeIdAndId
    {
        public int OFF_Id { get; set; }
        public int Id { get; set; }

        public OfficeIdAndId() { }

        public OfficeIdAndId(int OFF_Id, int Id)
        {
            this.OFF_Id = OFF_Id;
            this.Id = Id;
        }
    }
}

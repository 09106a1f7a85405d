/*
 * Holds one stored image: LoadAsSearchResult reads only the ids and name, and Load adds the raw
 * bytes and the width and height.
 */
using System;
using System.Data;
using Quavozo.K2.Model;


namespace Quavozo.K2.Model
{
    public class Image : ModelBase
    {
        public Int32 IMG_Id { get; set; }
        public String IMG_Name { get; set; }
        public Byte[] IMG_Data { get; set; }
        public Int32 IMG_Width { get; set; }
        public Int32 IMG_Height { get; set; }

        public Image()
        {
            this.IsActive = true;
            this.IMG_Name = string.Empty;
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            this.OFF_Id = (int)dr["OFF_Id"];
            this.IMG_Id = (int)dr["IMG_Id"];
            this.IMG_Name = (String)dr[@"IMG_Name"];
        }

        public void Load(DataRow dr)
        {
            LoadAsSearchResult(dr);
            // IMG_Data stays null until Load runs; the cast is direct, so a null data column
            // throws InvalidCastException.
            this.IMG_Data = (Byte[])dr["IMG_Data"];
            this.IMG_Width = (Int32)dr["IMG_Width"];
            this.IMG_Height = (Int32)dr["IMG_Height"];
        }
    }
}

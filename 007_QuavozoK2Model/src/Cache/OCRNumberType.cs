/*
 * Fills a cache item's OFF_Id, Id and Name from a DataRow; Load forwards to LoadAsSearchResult, so
 * both read the same columns.
 */
using System.Data;

namespace Quavozo.K2.Model.Cache
{
    public class OCRNumberType : CacheItemModelBase
    {
        public OCRNumberType()
        {
        }

        public OCRNumberType(DataRow dr)
        {
            Load(dr);
        }

        public void LoadAsSearchResult(DataRow dr)
        {
            // Direct casts throw InvalidCastException when a column holds DBNull.
            OFF_Id = (int)dr["OFF_Id"];
            Id = (int)dr["OCR_Id"];
            Name = (string)dr["OCR_Name"];
        }

        public void Load(DataRow dr)
        {

            LoadAsSearchResult(dr);
        }

    }
}

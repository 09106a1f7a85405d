/*
 * Holds one currency-extra rate dated by CER_DateFrom and tied to its group through CER_CEG_Id. It
 * also carries an empty list of rule children that Load leaves alone.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class CurrencyExtraRate : ModelBase
 {
  public int CER_Id { get; set; }
  public int CER_CEG_Id { get; set; }
  public DateTime CER_DateFrom { get; set; }
  public decimal CER_Rate { get; set; }

  public List<CurrencyExtraRateRule> CurrencyExtraRateRules { get; set; }

  public CurrencyExtraRate()
  {
   // DateTime.Today has no time part, so a new rate starts at today's midnight.
   CER_DateFrom = DateTime.Today;
   CurrencyExtraRateRules = new List<CurrencyExtraRateRule>();
  }

  public void Load(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   CER_Id = (int) dr["CER_Id"];
   CER_CEG_Id = (int) dr["CER_CEG_Id"];
   CER_DateFrom = (DateTime) dr["CER_DateFrom"];
   CER_Rate = (decimal) dr["CER_Rate"];
  }
 }
}

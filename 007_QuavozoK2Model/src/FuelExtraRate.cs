/*
 * Holds one fuel-extra rate dated by FER_DateFrom and tied to its group through FER_FEG_Id. It
 * also carries an empty list of FuelExtraRateRule children that Load does not fill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Quavozo.Utility;

namespace Quavozo.K2.Model
{
 public class FuelExtraRate : ModelBase
 {
  public int FER_Id { get; set; }
  public int FER_FEG_Id { get; set; }
  public DateTime FER_DateFrom { get; set; }
  public decimal FER_Rate { get; set; }

  public List<FuelExtraRateRule> FuelExtraRateRules { get; set; }

  public FuelExtraRate()
  {
   // DateTime.Today carries no time part, so a new rate starts at today's midnight.
   FER_DateFrom = DateTime.Today;
   FuelExtraRateRules = new List<FuelExtraRateRule>();
  }

  public void Load(DataRow dr)
  {
   OFF_Id = (int) dr["OFF_Id"];
   FER_Id = (int) dr["FER_Id"];
   FER_FEG_Id = (int) dr["FER_FEG_Id"];
   FER_DateFrom = (DateTime) dr["FER_DateFrom"];
   FER_Rate = (decimal) dr["FER_Rate"];
  }
 }
}

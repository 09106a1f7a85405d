/*
 * Wraps one cached tax rate as a bindable item. TAX_ properties read and write either _model
 * fields or the inherited Id, Order, Name, Code and Active, and each setter raises a notification
 * only on a real change. GetData asks _cache for the office's tax rates, and Load copies a
 * Model.Cache.TaxRate in through the setters.
 */
using Quavozo.K2.Common.CacheItems.ImplementationV2;
using System.Collections.Generic;
using Quavozo.K2.Model.Cache;

namespace Quavozo.K2.Common.CacheItems.SelectableItems
{
    public class TaxRate : CacheItem<Model.Cache.TaxRate>
    {
        #region Properties

        public int TAX_Id { get { return Id; } set { if (Id != value) { Id = value; OnPropertyChanged("TAX_Id"); } } }
        /// <summary>
        /// The account ids are plain ints, so Load copies whatever value the model holds.
        /// TAX_ACC_Id_Commission is the only nullable one.
        /// </summary>
        public int TAX_ACC_Id_Tax_Sales { get { return _model.TAX_ACC_Id_Tax_Sales; } set { if (_model.TAX_ACC_Id_Tax_Sales != value) { _model.TAX_ACC_Id_Tax_Sales = value; OnPropertyChanged("TAX_ACC_Id_Tax_Sales"); } } }
        public int TAX_ACC_Id_Tax_Cost { get { return _model.TAX_ACC_Id_Tax_Cost; } set { if (_model.TAX_ACC_Id_Tax_Cost != value) { _model.TAX_ACC_Id_Tax_Cost = value; OnPropertyChanged("TAX_ACC_Id_Tax_Cost"); } } }
        public int TAX_ACC_Id_Sales { get { return _model.TAX_ACC_Id_Sales; } set { if (_model.TAX_ACC_Id_Sales != value) { _model.TAX_ACC_Id_Sales = value; OnPropertyChanged("TAX_ACC_Id_Sales"); } } }
        public int TAX_ACC_Id_Diff { get { return _model.TAX_ACC_Id_Diff; } set { if (_model.TAX_ACC_Id_Diff != value) { _model.TAX_ACC_Id_Diff = value; OnPropertyChanged("TAX_ACC_Id_Diff"); } } }
        public int TAX_ACC_Id_Cost { get { return _model.TAX_ACC_Id_Cost; } set { if (_model.TAX_ACC_Id_Cost != value) { _model.TAX_ACC_Id_Cost = value; OnPropertyChanged("TAX_ACC_Id_Cost"); } } }
        public int? TAX_ACC_Id_Commission { get { return _model.TAX_ACC_Id_Commission; } set { if (_model.TAX_ACC_Id_Commission != value) { _model.TAX_ACC_Id_Commission = value; OnPropertyChanged("TAX_ACC_Id_Commission"); } } }
        /// <summary>
        /// TAX_Order forwards to the inherited Order, which Load fills from model.Order.
        /// </summary>
        public int TAX_Order { get { return Order; } set { if (Order != value) { Order = value; OnPropertyChanged("TAX_Order"); } } }
        public string TAX_Name { get { return Name; } set { if (Name != value) { Name = value; OnPropertyChanged("TAX_Name"); } } }
        public string TAX_Code { get { return Code; } set { if (Code != value) { Code = value; OnPropertyChanged("TAX_Code"); } } }
        public string TAX_Descr { get { return _model.TAX_Descr; } set { if (_model.TAX_Descr != value) { _model.TAX_Descr = value; OnPropertyChanged("TAX_Descr"); } } }
        /// <summary>
        /// The model field is spelled TAX_Taxrate, but the notification uses this property's name,
        /// "TAX_TaxRate".
        /// </summary>
        public decimal TAX_TaxRate { get { return _model.TAX_Taxrate; } set { if (_model.TAX_Taxrate != value) { _model.TAX_Taxrate = value; OnPropertyChanged("TAX_TaxRate"); } } }
        public bool TAX_Active { get { return Active; } set { if (Active != value) { Active = value; OnPropertyChanged("TAX_Active"); } } }

        #endregion

        #region Methods

        /// <summary>
        /// As with the other selectable items, parentIds is not passed on; only OFF_Id and ids
        /// reach _cache.GetTaxRates.
        /// </summary>
        public override List<ResultContainer> GetData(int OFF_Id, List<int> parentIds, List<int> ids)
        {
            return _cache.GetTaxRates(OFF_Id, ids);
        }

        /// <summary>
        /// The values go through the TAX_ setters, so only fields that differ from the current
        /// state raise notifications.
        /// </summary>
        public override void Load(Model.Cache.TaxRate model)
        {
            TAX_Id = model.Id;
            TAX_ACC_Id_Tax_Sales = model.TAX_ACC_Id_Tax_Sales;
            TAX_ACC_Id_Tax_Cost = model.TAX_ACC_Id_Tax_Cost;
            TAX_ACC_Id_Sales = model.TAX_ACC_Id_Sales;
            TAX_ACC_Id_Diff = model.TAX_ACC_Id_Diff;
            TAX_ACC_Id_Cost = model.TAX_ACC_Id_Cost;
            TAX_ACC_Id_Commission = model.TAX_ACC_Id_Commission;
            TAX_Order = model.Order;
            TAX_Name = model.Name;
            TAX_Code = model.Code;
            TAX_Descr = model.TAX_Descr;
            TAX_TaxRate = model.TAX_Taxrate;
            TAX_Active = model.IsActive;
            // No TAX_ property wraps Default, so model.IsDefault is assigned straight to the
            // inherited member. It raises no TAX_-named notification.
            Default = model.IsDefault;
        }

        #endregion
    }
}

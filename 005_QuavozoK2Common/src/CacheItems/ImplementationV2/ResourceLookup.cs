/*
 * Finds vehicles, trailers, employees and subcontractors in the cache for an office, by id or by
 * code, and can widen a search to the offices that Cache.Offices.GetAll returns for it. The
 * office's master resource type decides whether the main resource is a vehicle or an employee, and
 * the secondary resource is always the other kind. Code lookups prefer an active match over an
 * inactive one and search the given office before any others. An office id of 0 yields an empty
 * list or null on the id based paths.
 */
using System.Collections.Generic;
using Quavozo.K2.Common.CacheItems.SelectableItems;
using Quavozo.K2.Model.Tables;

namespace Quavozo.K2.Common.CacheItems.ImplementationV2
{
    public class ResourceLookup
    {
        /// <summary>
        /// Collects non-trailer vehicles from each related office. When the given office is set to
        /// look up its own resources only, every other office is skipped.
        /// </summary>
        public List<Vehicle> GetVehiclesForAllOffices(int OFF_Id)
        {
            var result = new List<Vehicle>();

            if (OFF_Id == 0)
            {
                return result;
            }

            var offices = Cache.Offices.GetAll(OFF_Id);

            foreach (var office in offices)
            {
                // The restriction is read from the given office, not from the office being
                // visited, so it applies the same way across the whole loop.
                if (office.OFF_Id != OFF_Id && Cache.Offices.GetSingle(OFF_Id).OFF_LookupCurrentOfficeResourcesOnly)
                {
                    continue;
                }

                result.AddRange(Cache.Vehicles.GetAll(office.OFF_Id).FindAll(v => v.VehicleType.VHT_IsTrailer == false));
            }

            return result;
        }

        /// <summary>
        /// This walks the offices the same way as the vehicle list but keeps only vehicles whose
        /// type is a trailer.
        /// </summary>
        public List<Vehicle> GetTrailersForAllOffices(int OFF_Id)
        {
            var result = new List<Vehicle>();

            if (OFF_Id == 0)
            {
                return result;
            }

            var offices = Cache.Offices.GetAll(OFF_Id);

            foreach (var office in offices)
            {
                if (office.OFF_Id != OFF_Id && Cache.Offices.GetSingle(OFF_Id).OFF_LookupCurrentOfficeResourcesOnly)
                {
                    continue;
                }

                result.AddRange(Cache.Vehicles.GetAll(office.OFF_Id).FindAll(v => v.VehicleType.VHT_IsTrailer == true));
            }


            return result;
        }

        /// <summary>
        /// This walks the offices the same way and takes every cached employee of each office that
        /// is kept.
        /// </summary>
        public List<Employee> GetEmployeesForAllOffices(int OFF_Id)
        {
            var result = new List<Employee>();

            if (OFF_Id == 0)
            {
                return result;
            }

            var offices = Cache.Offices.GetAll(OFF_Id);

            foreach (var office in offices)
            {
                if (office.OFF_Id != OFF_Id && Cache.Offices.GetSingle(OFF_Id).OFF_LookupCurrentOfficeResourcesOnly)
                {
                    continue;
                }

                result.AddRange(Cache.Employees.GetAll(office.OFF_Id));
            }

            return result;
        }

        /// <summary>
        /// This walks the offices the same way for subcontractors and applies no filter to the
        /// items.
        /// </summary>
        public List<Subcontractor> GetSubcontractorsForAllOffices(int OFF_Id)
        {
            var result = new List<Subcontractor>();

            if (OFF_Id == 0)
            {
                return result;
            }

            var offices = Cache.Offices.GetAll(OFF_Id);

            foreach (var office in offices)
            {
                if (office.OFF_Id != OFF_Id && Cache.Offices.GetSingle(OFF_Id).OFF_LookupCurrentOfficeResourcesOnly)
                {
                    continue;
                }

                result.AddRange(Cache.Subcontractors.GetAll(office.OFF_Id));
            }

            return result;
        }


        /// <summary>
        /// A subcontractor id takes priority over everything. Otherwise the master resource type
        /// picks either the vehicle id or the employee id, and the other id is ignored. For
        /// example, SCO_Id 0, EMP_Id 5 and VHC_Id 9 on a vehicle office return vehicle 9.
        /// </summary>
        public ICacheItemInterface GetResource(int OFF_Id, int SCO_Id, int EMP_Id, int VHC_Id)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            if (SCO_Id != 0)
            {
                return Cache.Subcontractors.GetSingle(OFF_Id, SCO_Id);
            }

            if (Cache.Offices.GetSingle(OFF_Id).OFF_MRT_Id == MRT_MasterResourceType.VEHICLE)
            {
                if (VHC_Id != 0)
                {
                    return Cache.Vehicles.GetSingle(OFF_Id, VHC_Id);
                }

                return null;
            }

            if (EMP_Id != 0)
            {
                return Cache.Employees.GetSingle(OFF_Id, EMP_Id);
            }

            return null;
        }

        /// <summary>
        /// Ignores SCO_Id and returns the resource that is not the master type: a vehicle for an
        /// employee office, or an employee for a vehicle office.
        /// </summary>
        public ICacheItemInterface GetSecondaryResource(int OFF_Id, int SCO_Id, int EMP_Id, int VHC_Id)
        {
            if (OFF_Id == 0)
            {
                return null;
            }

            if (Cache.Offices.GetSingle(OFF_Id).OFF_MRT_Id != MRT_MasterResourceType.VEHICLE)
            {
                if (VHC_Id != 0)
                {
                    return Cache.Vehicles.GetSingle(OFF_Id, VHC_Id);
                }

                return null;
            }

            if (EMP_Id != 0)
            {
                return Cache.Employees.GetSingle(OFF_Id, EMP_Id);
            }

            return null;
        }

        public ICacheItemInterface GetTrailer(int OFF_Id, int VHC_Id_Trailer)
        {
            // Both ids must be non-zero, otherwise no lookup happens.
            if (OFF_Id != 0 && VHC_Id_Trailer != 0)
            {
                return Cache.Vehicles.GetSingle(OFF_Id, VHC_Id_Trailer);
            }

            return null;
        }


        /// <summary>
        /// Codes are compared without regard to case. The first active match returns at once;
        /// otherwise the method returns the last inactive match it saw, or null if nothing matches.
        /// </summary>
        private ICacheItemInterface GetVehicleByCode(int OFF_Id, string code)
        {
            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            ICacheItemInterface inActiveItem = null;

            foreach (var item in Cache.Vehicles.GetAll(OFF_Id))
            {
                if (string.Compare(item.Code, code, true) == 0)
                {
                    if (item.Active)
                    {
                        return item;
                    }
                    // Later inactive matches overwrite earlier ones, so if two inactive vehicles
                    // share a code, the one later in the cache list is returned.
                    inActiveItem = item;
                }
            }

            return inActiveItem;
        }

        /// <summary>
        /// This applies the same active-first rule as the vehicle search to the office's employees.
        /// </summary>
        private ICacheItemInterface GetEmployeeByCode(int OFF_Id, string code)
        {
            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            ICacheItemInterface inActiveItem = null;

            foreach (var item in Cache.Employees.GetAll(OFF_Id))
            {
                if (string.Compare(item.Code, code, true) == 0)
                {
                    if (item.Active)
                    {
                        return item;
                    }
                    inActiveItem = item;
                }
            }

            return inActiveItem;
        }

        /// <summary>
        /// This applies the same active-first rule to the office's subcontractors.
        /// </summary>
        private ICacheItemInterface GetSubcontractorByCode(int OFF_Id, string code)
        {
            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            ICacheItemInterface inActiveItem = null;

            foreach (var item in Cache.Subcontractors.GetAll(OFF_Id))
            {
                if (string.Compare(item.Code, code, true) == 0)
                {
                    if (item.Active)
                    {
                        return item;
                    }
                    inActiveItem = item;
                }
            }

            return inActiveItem;
        }


        /// <summary>
        /// Tries a subcontractor with the code first and returns it if it is active. Otherwise the
        /// office's master type picks a vehicle or employee search, and that match is returned even
        /// if inactive. If both fail, the inactive subcontractor match or null comes back.
        /// </summary>
        private ICacheItemInterface GetResourceForOffice(int OFF_Id, string code)
        {
            ICacheItemInterface result = null;

            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            result = GetSubcontractorByCode(OFF_Id, code);

            if (result != null && result.Active)
            {
                return result;
            }

            // An office missing from the cache takes the employee branch.
            if (Cache.Offices.GetSingle(OFF_Id) != null && Cache.Offices.GetSingle(OFF_Id).OFF_MRT_Id == MRT_MasterResourceType.VEHICLE)
            {
                var vhc =  GetVehicleByCode(OFF_Id, code);

                if (vhc != null)
                {
                    return vhc;
                }
            }
            else
            {
                var emp = GetEmployeeByCode(OFF_Id, code);

                if (emp != null)
                {
                    return emp;
                }
            }

            return result;
        }

        /// <summary>
        /// Mirrors GetResourceForOffice without the subcontractor step: it searches vehicles for an
        /// employee office or an office missing from the cache, and employees for a vehicle office.
        /// </summary>
        private ICacheItemInterface GetSecondaryResourceForOffice(int OFF_Id, string code)
        {
            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            if (Cache.Offices.GetSingle(OFF_Id) == null || Cache.Offices.GetSingle(OFF_Id).OFF_MRT_Id != MRT_MasterResourceType.VEHICLE)
            {
                var vhc = GetVehicleByCode(OFF_Id, code);

                if (vhc != null)
                {
                    return vhc;
                }
            }
            else
            {
                var emp = GetEmployeeByCode(OFF_Id, code);

                if (emp != null)
                {
                    return emp;
                }
            }


            return null;
        }


        /// <summary>
        /// Searches the given office first and stops on an active match. Unless that office
        /// restricts lookups to its own resources, it then tries each related office in order and
        /// returns the first active result. If none is active, it returns the given office's
        /// result, which may be inactive or null.
        /// </summary>
        public ICacheItemInterface GetResource(int OFF_Id, string code)
        {
            ICacheItemInterface result = null;

            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            result = GetResourceForOffice(OFF_Id, code);

            if (result != null && result.Active)
            {
                return result;
            }

            // Inactive hits from other offices are dropped, so only the given office's result can
            // come back inactive.
            if (!Cache.Offices.GetSingle(OFF_Id).OFF_LookupCurrentOfficeResourcesOnly)
            {
                var offices = Cache.Offices.GetAll(OFF_Id);

                foreach (var office in offices)
                {
                    ICacheItemInterface item = null;

                    item = GetResourceForOffice(office.OFF_Id, code);

                    if (item != null && item.Active)
                    {
                        return item;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This follows the same office-first pattern for the secondary resource, but
        /// includeOtherOffices decides whether to widen the search instead of the office setting.
        /// </summary>
        public ICacheItemInterface GetSecondaryResource(int OFF_Id, string code, bool includeOtherOffices)
        {
            ICacheItemInterface result = null;

            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            result = GetSecondaryResourceForOffice(OFF_Id, code);

            if (result != null && result.Active)
            {
                return result;
            }

            if (includeOtherOffices)
            {
                var offices = Cache.Offices.GetAll(OFF_Id);

                foreach (var office in offices)
                {
                    ICacheItemInterface item = null;

                    item = GetSecondaryResourceForOffice(office.OFF_Id, code);

                    if (item != null && item.Active)
                    {
                        return item;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Searches subcontractors by code with the same pattern, and includeOtherOffices decides
        /// whether related offices are tried after the given one.
        /// </summary>
        public ICacheItemInterface GetSubcontractor(int OFF_Id, string code, bool includeOtherOffices)
        {
            ICacheItemInterface result = null;

            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            result = GetSubcontractorByCode(OFF_Id, code);

            if (result != null && result.Active)
            {
                return result;
            }

            if (includeOtherOffices)
            {
                var offices = Cache.Offices.GetAll(OFF_Id);

                foreach (var office in offices)
                {
                    ICacheItemInterface item = null;

                    item = GetSubcontractorByCode(office.OFF_Id, code);

                    if (item != null && item.Active)
                    {
                        return item;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Searches employees by code with the same pattern. includeOtherOffices controls the
        /// widening, and a null result casts to null.
        /// </summary>
        public Employee GetEmployee(int OFF_Id, string code, bool includeOtherOffices)
        {
            ICacheItemInterface result = null;

            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            result = GetEmployeeByCode(OFF_Id, code);

            if (result != null && result.Active)
            {
                return (Employee)result;
            }

            if (includeOtherOffices)
            {
                var offices = Cache.Offices.GetAll(OFF_Id);

                foreach (var office in offices)
                {
                    ICacheItemInterface item = null;

                    item = GetEmployeeByCode(office.OFF_Id, code);

                    if (item != null && item.Active)
                    {
                        return (Employee)item;
                    }
                }
            }

            return (Employee)result;
        }

        /// <summary>
        /// Searches vehicles by code with the same pattern. Trailers are not filtered out, so a
        /// trailer's code can match.
        /// </summary>
        public Vehicle GetVehicle(int OFF_Id, string code, bool includeOtherOffices)
        {
            ICacheItemInterface result = null;

            if (OFF_Id == 0 && !string.IsNullOrEmpty(code))
            {
                return null;
            }

            result = GetVehicleByCode(OFF_Id, code);

            if (result != null && result.Active)
            {
                return (Vehicle)result;
            }

            if (includeOtherOffices)
            {
                var offices = Cache.Offices.GetAll(OFF_Id);

                foreach (var office in offices)
                {
                    ICacheItemInterface item = null;

                    item = GetVehicleByCode(office.OFF_Id, code);

                    if (item != null && item.Active)
                    {
                        return (Vehicle)item;
                    }
                }
            }

            return (Vehicle)result;
        }
    }
}

/*
 * Fills DevExpress repository lookup editors with reference lists (districts, provinces, cities,
 * organizations, users and code tables) fetched from static service classes. Each Init method sets
 * an empty NullText, assigns the list as DataSource, chooses ID or CODE as the ValueMember with
 * NAME as the DisplayMember, and for the geographic and station lists appends a NAME column with a
 * caption. Any exception from the fetch or setup goes to ExceptionHelper.HandleException instead
 * of reaching the caller, except in InitStationContact, which has no try block. The methods share
 * no state. Only InitStationContact removes existing columns first; the others append to whatever
 * columns the editor already holds.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Utility;
using Midero.Entity;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Data;
using C5.Mdm.Service.Contract;
using C5.Common;
using C5.Mdm.Client.Service.Cache;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace C5.Mdm.Client.Service
{
    public static class MdmGridLookUpEditHelper
    {

        /// <summary>
        /// Binds the district list keyed by CODE, the same setup as InitTownCode, so the stored
        /// edit value is a district code rather than an ID.
        /// </summary>
        public static void InitTownByCode(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                // An empty NullText makes a null edit value show as a blank cell instead of the
                // editor's default placeholder text.
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindDistrict();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        /// <summary>
        /// The editor matches the cell value against ValueMember, so a column that stores province
        /// IDs needs this variant and one that stores province codes needs InitProvinceCode.
        /// </summary>
        public static void InitProvince(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindProvince();

                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        /// <summary>
        /// Uses the same province list as InitProvince, but stores and matches on CODE.
        /// </summary>
        public static void InitProvinceCode(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindProvince();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        /// <summary>
        /// City list keyed by ID; InitCityCode binds the same list keyed by CODE.
        /// </summary>
        public static void InitCity(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;
                lookUpEdit.DataSource = DistrictService.FindCity();
                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        /// <summary>
        /// City list keyed by CODE, for columns that store city codes instead of IDs.
        /// </summary>
        public static void InitCityCode(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindCity();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "省份"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        /// <summary>
        /// District list keyed by ID; InitTown, InitTownCode and InitTownByCode all call
        /// FindDistrict and differ only in the value key.
        /// </summary>
        public static void InitTown(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindDistrict();

                lookUpEdit.ValueMember = "ID";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        public static void InitTownCode(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindDistrict();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "区/县"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }

        }

        /// <summary>
        /// Declared as an extension method, unlike the other helpers, so it can be called as
        /// lookUpEdit.InitStation(); it binds the organization list keyed by CODE.
        /// </summary>
        public static void InitStation(this RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = OrgDataService.FindOrg();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "网点"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        /// <summary>
        /// Despite the name, this loads FindProvince, so it gives the same data and CODE key as
        /// InitProvinceCode under a different column caption.
        /// </summary>
        public static void InitDistrict(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = DistrictService.FindProvince();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";

                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "行政区域"));
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        /// <summary>
        /// Rebinds the contact list for one station. There is no try block here, so service
        /// exceptions reach the caller, and NullText is left as it was.
        /// </summary>
        public static void InitStationContact(RepositoryItemLookUpEdit lookUpEdit, string stationCode)
        {

            // Only an empty string takes this branch; a null stationCode goes to the else branch
            // because null is not equal to "". This branch appends a single NAME column without
            // clearing what the editor already has.
            if (stationCode == "")
            {
                lookUpEdit.DataSource = OrgDataService.FindContactByCode(stationCode);
                lookUpEdit.DisplayMember = "NAME";
                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "网点名称"));
            }
            else
            {
                // Detaching the source and removing every column means repeated calls with a
                // non-empty code end with exactly the five columns below, instead of adding more
                // on each call.
                lookUpEdit.DataSource = null;

                // Removes index 0 until the count reaches zero, which empties the collection
                // whatever its starting size.
                while (lookUpEdit.Columns.Count != 0)
                {
                    lookUpEdit.Columns.RemoveAt(0);

                }
                lookUpEdit.DataSource = OrgDataService.FindContactByCode(stationCode);
                lookUpEdit.DisplayMember = "NAME";
                lookUpEdit.ValueMember = "CODE";
                // Columns show in the dropdown in the order they are added here: code, name,
                // manager name, manager phone, other contact info.
                lookUpEdit.Columns.Add(new LookUpColumnInfo("CODE", "网点编号"));
                lookUpEdit.Columns.Add(new LookUpColumnInfo("NAME", "网点名称"));
                lookUpEdit.Columns.Add(new LookUpColumnInfo("MANAGER_NAME", "经理姓名"));
                lookUpEdit.Columns.Add(new LookUpColumnInfo("MANAGER_PHONE", "经理电话"));
                lookUpEdit.Columns.Add(new LookUpColumnInfo("OTHER_CONTACT_INFO", "其他联系方式"));
            }
        }

        /// <summary>
        /// Binds FindUser keyed by CODE and adds no columns. InitAllUser does the same with
        /// FindAllUser.
        /// </summary>
        public static void InitUser(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = UserDataService.FindUser();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        public static void InitAllUser(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = UserDataService.FindAllUser();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        /// <summary>
        /// Uses FindOutEffectiveType, while InitAllEffectiveType uses FindEffectiveType; the key
        /// and display fields are the same in both.
        /// </summary>
        public static void InitEffectiveType(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = CommonDataService.FindOutEffectiveType();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        public static void InitAllEffectiveType(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = CommonDataService.FindEffectiveType();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        /// <summary>
        /// Express-content code list keyed by CODE, with no columns added.
        /// </summary>
        public static void InitExpressContent(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = CommonDataService.FindExpressContent();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        /// <summary>
        /// IO-type code list keyed by CODE, with no columns added.
        /// </summary>
        public static void InitIOType(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = CommonDataService.FindIOType();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }

        /// <summary>
        /// The pay-type editor is filled from the settlement-type list, so the stored value is a
        /// settlement type CODE.
        /// </summary>
        public static void InitPayType(RepositoryItemLookUpEdit lookUpEdit)
        {
            try
            {
                lookUpEdit.NullText = string.Empty;

                lookUpEdit.DataSource = CommonDataService.FindSettlementType();

                lookUpEdit.ValueMember = "CODE";
                lookUpEdit.DisplayMember = "NAME";
            }
            catch (Exception exc)
            {
                ExceptionHelper.HandleException(exc);
            }
        }
        
    }
}

/*
 * Supplies fixed enum-to-Color tables used to tint grid cells, mostly for complaint values plus
 * one for caller records. Each table lives in a private static field that starts as null. Its
 * public getter builds the table on first read, and every later read returns that same dictionary
 * object. The getters are independent, so they can be read in any order. A table holds only the
 * members added in its getter, so a value left out has no key: the indexer throws
 * KeyNotFoundException for it, while TryGetValue returns false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using C5.Common;

namespace C5.CRM.Common
{
    public class GridCellColorManager
    {
        #region 投诉模块
        /// <summary>
        /// Null means the table has not been built yet; the matching getter tests for null and
        /// fills the table once.
        /// </summary>
        private static IDictionary<ComplaintProcessStatus, Color> ComplaintProcessStatusColor = null;
        private static IDictionary<LastProcess, Color> LastProcessColor = null;
        private static IDictionary<ComplaintType, Color> ComplaintTypeColor = null;
        private static IDictionary<ComplatintLevel, Color> ComplatintLevelColor = null;
        private static IDictionary<PriorLevel, Color> PriorLevelColor = null;
        private static IDictionary<ComplaintDutyStatus, Color> ComplaintDutyStatusColor = null;
        private static IDictionary<RemindersType, Color> RemindersTypeColor = null;
        private static IDictionary<ComplaintScalar, Color> ComplaintScalarColor = null;
        private static IDictionary<BusinessType, Color> BusinessTypeColor = null;
        private static IDictionary<StationDutyStatus, Color> StationDutyStatusColor = null;
        private static IDictionary<TelRecordType, Color> TelRecordTypeColor = null;
        private static IDictionary<AppealStatusType, Color> AppealStatusTypeColor = null;
        private static IDictionary<DutyType, Color> DutyTypeColor = null;
        private static IDictionary<IntNoticeLevel, Color> IntNoticeColor = null;
        private static IDictionary<YesOrNoType, Color> YesOrNoTypeColor = null;
        #endregion

        #region 话务模块
        /// <summary>
        /// Uses the same lazy pattern as the complaint fields and is read through
        /// GetCallerRecordsColor.
        /// </summary>
        private static IDictionary<CallerRecords, Color> CallerRecordsColor = null;
        #endregion

        /// <summary>
        /// Finish, Reject and Repeal all map to Green, so a color cannot be turned back into a
        /// single status.
        /// </summary>
        public static IDictionary<ComplaintProcessStatus, Color> GetComplaintProcessStatusColor
        {
            get
            {
                if (ComplaintProcessStatusColor == null)
                {
                    // The field is assigned before the Add calls. If an Add threw, later reads
                    // would find the field non-null and return the partly filled dictionary
                    // without rebuilding it.
                    ComplaintProcessStatusColor = new Dictionary<ComplaintProcessStatus, Color>();
                    // IDictionary.Add throws ArgumentException on a repeated key, so each enum
                    // member may appear only once per table; this holds in every getter here.
                    ComplaintProcessStatusColor.Add(ComplaintProcessStatus.ApplyFinish, Color.Goldenrod);
                    ComplaintProcessStatusColor.Add(ComplaintProcessStatus.Finish, Color.Green);
                    ComplaintProcessStatusColor.Add(ComplaintProcessStatus.Processing, Color.Blue);
                    ComplaintProcessStatusColor.Add(ComplaintProcessStatus.Reject, Color.Green);
                    ComplaintProcessStatusColor.Add(ComplaintProcessStatus.Repeal, Color.Green);
                    ComplaintProcessStatusColor.Add(ComplaintProcessStatus.WaitAudit, Color.Red);
                }

                // The same instance is handed to each caller, so an Add or Remove by one caller
                // changes the colors that every later caller sees.
                return ComplaintProcessStatusColor;
            }
        }

        /// <summary>
        /// Only Station and Register are keys; Station is the one drawn in Red.
        /// </summary>
        public static IDictionary<LastProcess, Color> GetLastProcessColor
        {
            get
            {
                if (LastProcessColor == null)
                {
                    LastProcessColor = new Dictionary<LastProcess, Color>();
                    LastProcessColor.Add(LastProcess.Station, Color.Red);
                    LastProcessColor.Add(LastProcess.Register, Color.Black);
                }

                return LastProcessColor;
            }
        }

        /// <summary>
        /// Only Upgrade, General and TaoBao are keys; any other ComplaintType value finds no entry.
        /// </summary>
        public static IDictionary<ComplaintType, Color> GetComplaintTypeColor
        {
            get
            {
                if (ComplaintTypeColor == null)
                {
                    ComplaintTypeColor = new Dictionary<ComplaintType, Color>();
                    ComplaintTypeColor.Add(ComplaintType.Upgrade, Color.Red);
                    ComplaintTypeColor.Add(ComplaintType.General, Color.Black);
                    ComplaintTypeColor.Add(ComplaintType.TaoBao, Color.Blue);
                }

                return ComplaintTypeColor;
            }
        }

        /// <summary>
        /// Reads and fills the field spelled ComplatintLevelColor, whose name differs from this
        /// property's, so search for both spellings when changing it.
        /// </summary>
        public static IDictionary<ComplatintLevel, Color> GetComplaintLevelColor
        {
            get
            {
                if (ComplatintLevelColor == null)
                {
                    ComplatintLevelColor = new Dictionary<ComplatintLevel, Color>();
                    ComplatintLevelColor.Add(ComplatintLevel.A, Color.Red);
                    ComplatintLevelColor.Add(ComplatintLevel.B, Color.Blue);
                }

                return ComplatintLevelColor;
            }
        }

        /// <summary>
        /// Urgent is Red and General is Black; any other PriorLevel value finds no key.
        /// </summary>
        public static IDictionary<PriorLevel, Color> GetPriorLevelColor
        {
            get
            {
                if (PriorLevelColor == null)
                {
                    PriorLevelColor = new Dictionary<PriorLevel, Color>();
                    PriorLevelColor.Add(PriorLevel.Urgent, Color.Red);
                    PriorLevelColor.Add(PriorLevel.General, Color.Black);
                }

                return PriorLevelColor;
            }
        }

        /// <summary>
        /// The three reminder levels run Blue, Green, Red in order; no other RemindersType value is
        /// a key.
        /// </summary>
        public static IDictionary<RemindersType, Color> GetRemindersTypeColor
        {
            get
            {
                if (RemindersTypeColor == null)
                {
                    RemindersTypeColor = new Dictionary<RemindersType, Color>();
                    RemindersTypeColor.Add(RemindersType.RemindersOne, Color.Blue);
                    RemindersTypeColor.Add(RemindersType.RemindersTwo, Color.Green);
                    RemindersTypeColor.Add(RemindersType.RemindersThree, Color.Red);
                }

                return RemindersTypeColor;
            }
        }

        /// <summary>
        /// WaitDutyAssign is the Red entry; AlreadyAssignDuty and WithoutDuty take Blue and Green.
        /// </summary>
        public static IDictionary<ComplaintDutyStatus, Color> GetComplaintDutyStatusColor
        {
            get
            {
                if (ComplaintDutyStatusColor == null)
                {
                    ComplaintDutyStatusColor = new Dictionary<ComplaintDutyStatus, Color>();
                    ComplaintDutyStatusColor.Add(ComplaintDutyStatus.AlreadyAssignDuty, Color.Blue);
                    ComplaintDutyStatusColor.Add(ComplaintDutyStatus.WaitDutyAssign, Color.Red);
                    ComplaintDutyStatusColor.Add(ComplaintDutyStatus.WithoutDuty, Color.Green);
                }

                return ComplaintDutyStatusColor;
            }
        }

        /// <summary>
        /// Again is Red and First is Black.
        /// </summary>
        public static IDictionary<ComplaintScalar, Color> GetComplaintScalarColor
        {
            get
            {
                if (ComplaintScalarColor == null)
                {
                    ComplaintScalarColor = new Dictionary<ComplaintScalar, Color>();
                    ComplaintScalarColor.Add(ComplaintScalar.Again, Color.Red);
                    ComplaintScalarColor.Add(ComplaintScalar.First, Color.Black);
                }

                return ComplaintScalarColor;
            }
        }


        /// <summary>
        /// Only Consult, Complaint and ExpressQuery are keys. BusinessType has fifty members (0 to
        /// 49), so Order (5) or 投诉 (42) finds no key, even though 投诉 shares Complaint's display
        /// text.
        /// </summary>
        public static IDictionary<BusinessType, Color> GetBusinessTypeColor
        {
            get
            {
                if (BusinessTypeColor == null)
                {
                    BusinessTypeColor = new Dictionary<BusinessType, Color>();
                    BusinessTypeColor.Add(BusinessType.Complaint, Color.Red);
                    BusinessTypeColor.Add(BusinessType.Consult, Color.Black);
                    BusinessTypeColor.Add(BusinessType.ExpressQuery, Color.Blue);
                }

                return BusinessTypeColor;
            }
        }

        /// <summary>
        /// Of the nine entries, Appeal alone is Red and AppealSuccess alone is Goldenrod. Undone,
        /// AlreadyConfirm, ExceedConfirm and ForcedConfirm share Green, while WaitConfirm, Reject
        /// and ReviseMoney share Blue.
        /// </summary>
        public static IDictionary<StationDutyStatus, Color> GetStationDutyStatusColor
        {
            get
            {
                if (StationDutyStatusColor == null)
                {
                    StationDutyStatusColor = new Dictionary<StationDutyStatus, Color>();
                    StationDutyStatusColor.Add(StationDutyStatus.WaitConfirm, Color.Blue);
                    StationDutyStatusColor.Add(StationDutyStatus.Undone, Color.Green);
                    StationDutyStatusColor.Add(StationDutyStatus.Appeal, Color.Red);
                    StationDutyStatusColor.Add(StationDutyStatus.Reject, Color.Blue);
                    StationDutyStatusColor.Add(StationDutyStatus.AlreadyConfirm, Color.Green);
                    StationDutyStatusColor.Add(StationDutyStatus.ExceedConfirm, Color.Green);
                    StationDutyStatusColor.Add(StationDutyStatus.ForcedConfirm, Color.Green);
                    StationDutyStatusColor.Add(StationDutyStatus.ReviseMoney, Color.Blue);
                    StationDutyStatusColor.Add(StationDutyStatus.AppealSuccess, Color.Goldenrod);
                }

                return StationDutyStatusColor;
            }
        }

        /// <summary>
        /// Complaint and HurryOrder share Red, and Order and CancelOrder share Green, so each pair
        /// looks alike in the grid.
        /// </summary>
        public static IDictionary<TelRecordType, Color> GetTelRecordTypeColor
        {
            get
            {
                if (TelRecordTypeColor == null)
                {
                    TelRecordTypeColor = new Dictionary<TelRecordType, Color>();
                    TelRecordTypeColor.Add(TelRecordType.CancelOrder, Color.Green);
                    TelRecordTypeColor.Add(TelRecordType.Complaint, Color.Red);
                    TelRecordTypeColor.Add(TelRecordType.Consult, Color.Blue);
                    TelRecordTypeColor.Add(TelRecordType.ExpressQuery, Color.Goldenrod);
                    TelRecordTypeColor.Add(TelRecordType.HurryOrder, Color.Red);
                    TelRecordTypeColor.Add(TelRecordType.Order, Color.Green);
                }

                return TelRecordTypeColor;
            }
        }

        /// <summary>
        /// Only NoAppeal (0), AlreadyAppeal (1) and rejectAppeal (20) are keys; AppealStatusType's
        /// values 21 to 25, such as STATION_AGREE, have no entry.
        /// </summary>
        public static IDictionary<AppealStatusType, Color> GetComplaintAppealStatusTypeColor
        {
            get
            {
                if (AppealStatusTypeColor == null)
                {
                    AppealStatusTypeColor = new Dictionary<AppealStatusType, Color>();
                    AppealStatusTypeColor.Add(AppealStatusType.NoAppeal, Color.Black);
                    AppealStatusTypeColor.Add(AppealStatusType.AlreadyAppeal, Color.Red);
                    AppealStatusTypeColor.Add(AppealStatusType.rejectAppeal, Color.Green);
                }

                return AppealStatusTypeColor;
            }
        }
        /// <summary>
        /// Punish is Red and Reward is Blue.
        /// </summary>
        public static IDictionary<DutyType, Color> GetDutyTypeColor
        {
            get
            {
                if (DutyTypeColor == null)
                {
                    DutyTypeColor = new Dictionary<DutyType, Color>();
                    DutyTypeColor.Add(DutyType.Punish, Color.Red);
                    DutyTypeColor.Add(DutyType.Reward, Color.Blue);
                }

                return DutyTypeColor;
            }
        }

        /// <summary>
        /// Important is Red and Normal is Black.
        /// </summary>
        public static IDictionary<IntNoticeLevel, Color> GetIntNoticeColor
        {
            get
            {
                if (IntNoticeColor == null)
                {
                    IntNoticeColor = new Dictionary<IntNoticeLevel, Color>();
                    IntNoticeColor.Add(IntNoticeLevel.Normal, Color.Black);
                    IntNoticeColor.Add(IntNoticeLevel.Important, Color.Red);
                }

                return IntNoticeColor;
            }
        }

        /// <summary>
        /// Yes is Red and No is Black, so a Yes value is the one that stands out.
        /// </summary>
        public static IDictionary<YesOrNoType, Color> GetYesOrNoTypeColor
        {
            get
            {
                if (YesOrNoTypeColor == null)
                {
                    YesOrNoTypeColor = new Dictionary<YesOrNoType, Color>();
                    YesOrNoTypeColor.Add(YesOrNoType.Yes, Color.Red);
                    YesOrNoTypeColor.Add(YesOrNoType.No, Color.Black);
                }

                return YesOrNoTypeColor;
            }
        }

        /// <summary>
        /// General is Green and Undone is Blue. CallerRecords has just these two members, so every
        /// one of its values has a key, unlike most tables here.
        /// </summary>
        public static IDictionary<CallerRecords, Color> GetCallerRecordsColor
        {
            get
            {
                if (CallerRecordsColor == null)
                {
                    CallerRecordsColor = new Dictionary<CallerRecords, Color>();
                    CallerRecordsColor.Add(CallerRecords.General, Color.Green);
                    CallerRecordsColor.Add(CallerRecords.Undone, Color.Blue);
                }

                return CallerRecordsColor;
            }
        }
    }
}

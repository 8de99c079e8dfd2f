/*
 * Presents one station row of a complaint through a single flat set of properties, whichever of
 * two backing records it comes from. The caller fills the public ComplaintStationInfo or
 * ComplaintStationAssist field and sets DutyOrAssist to the exact string "Duty" or "Assist". Most
 * read-only properties then check that string and forward to the matching record, returning null
 * for the other mode or for any other value. Several *Name and String* properties turn the
 * forwarded codes into display text. The auto-properties carry extra values that do not depend on
 * the mode and are set directly.
 */
using System;
using System.Collections.Generic;
using C5.CRM.Common;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉下级协助站点定义
    /// </summary>
    public partial class ComplaintStationAssistCommon : CrmExtendInfo
    {
        /// <summary>
        /// Backing record read when DutyOrAssist is "Duty". It must be set before any Duty-mode
        /// getter runs, or the member access on null throws NullReferenceException.
        /// </summary>
        public ComplaintStationInfo ComplaintStationInfo;
        /// <summary>
        /// Backing record read when DutyOrAssist is "Assist". No getter touches it in Duty mode, so
        /// it may stay null then.
        /// </summary>
        public ComplaintStationAssist ComplaintStationAssist;


        #region Ext

        /// <summary>
        /// Forwarded from the record that matches the mode: the Duty record's Id for "Duty", the
        /// assist record's Id for "Assist". The comparison is ordinal and case-sensitive, so
        /// "duty", " Duty" or null falls through to return null without touching either record.
        /// </summary>
        public string Id
        {
            get
            {
                if(DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.Id;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.Id;
                }
                return null;
            }
        }

        public string ComplaintId
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ComplaintId;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ComplaintId;
                }
                return null;
            }
        }

        /// <summary>
        /// Duty-only. In Assist mode this returns null even when the assist record is set, as do
        /// FatherStationName, FatherStationCode, ComplaintFlag, SendStationFlag, ProcessTime,
        /// IsHandle, Reminders, IsApplyAssist and the two complaint type names.
        /// </summary>
        public string FatherLevelId
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.FatherLevelId;
                }
                return null;
            }
        }

        public string FatherStationName
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.FatherStationName;
                }
                return null;
            }
        }

        public string FatherStationCode
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.FatherStationCode;
                }
                return null;
            }
        }

        public int? ComplaintFlag
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ComplaintFlag;
                }
                return null;
            }
        }
        /// <summary>
        /// Returns "" rather than null when ComplaintFlag has no value, which covers Assist mode.
        /// Only a present flag is passed to EnumDisplayHelper as a ComplaintStationFlag.
        /// </summary>
        public string ComplaintFlagName
        {
            get
            {
                if (this.ComplaintFlag.HasValue)
                {
                    return EnumDisplayHelper.GetEnumDisplayText<ComplaintStationFlag>(ComplaintFlag);
                }
                return "";
            }
        }

        public int? SendStationFlag
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.SendStationFlag;
                }
                return null;
            }
        }
        /// <summary>
        /// Same pattern as ComplaintFlagName, using StationFlag: empty string in Assist mode or
        /// when the Duty record has no send-station flag.
        /// </summary>
        public string SendStationFlagName
        {
            get
            {
                if (this.SendStationFlag.HasValue)
                {
                    return EnumDisplayHelper.GetEnumDisplayText<StationFlag>(this.SendStationFlag);
                }
                return "";
            }
        }

        public string ComplaintStationCode
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ComplaintStationCode;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ComplaintStationCode;
                }
                return null;
            }
        }
        public string ComplaintStationName
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ComplaintStationName;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ComplaintStationName;
                }
                return null;
            }
        }

        public string ProcessUserCode
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ProcessUserCode;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ProcessUserCode;
                }
                return null;
            }
        }

        public string ProcessUserName
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ProcessUserName;
                }
                else if(DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ProcessUserName;
                }
                return null;
            }
        }

        /// <summary>
        /// Duty record's time only. The assist record's ProcessTime is exposed separately through
        /// AssistProcessTime, so at most one of the two is non-null in a given mode.
        /// </summary>
        public System.DateTime? ProcessTime
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ProcessTime;
                }
                return null;
            }
        }

        /// <summary>
        /// Counterpart of ProcessTime for Assist mode, read from the assist record's ProcessTime
        /// and null in Duty mode.
        /// </summary>
        public DateTime? AssistProcessTime
        {
            get
            {
                if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ProcessTime;
                }
                return null;
            }
        }

        public string ProcessStationCode
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ProcessStationCode;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ProcessStationCode;
                }
                return null;
            }
        }

        public string Remark
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.Remark;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.Remark;
                }
                return null;
            }
        }
        /// <summary>
        /// Read from either record, unlike the four Update* values below, which are stored on this
        /// object itself.
        /// </summary>
        public int? DeleteTag
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.DeleteTag;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.DeleteTag;
                }
                return null;
            }
        }

        /// <summary>
        /// Stored here, not forwarded: setting it does not change either backing record, and the
        /// getter never falls back to them.
        /// </summary>
        public string UpdateUserCode
        {
            get;
            set;
        }
        public string UpdateUserName
        {
            get;
            set;
        }
        public string UpdateStationCode
        {
            get;
            set;
        }
        public DateTime? UpdateTime
        {
            get;
            set;
        }

        public string LiablityStationCode
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return ComplaintStationInfo.LiablityStationCode;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return ComplaintStationAssist.LiablityStationCode;
                }
                return null;
            }
        }

        public string LiablityStationName
        {
            get 
            {
                if (DutyOrAssist == "Duty")
                {
                    return ComplaintStationInfo.LiablityStationName;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return ComplaintStationAssist.LiablityStationName;
                }
                return null;
            }
        }

        public int? AppealStatus
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.AppealStatus;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.AppealStatus;
                }
                return null;
            }
        }
        /// <summary>
        /// Unlike the other *Name properties, this passes AppealStatus to EnumDisplayHelper without
        /// a HasValue check. In an unknown mode, or when the record has no status, the helper
        /// receives null, and the text then depends on that helper.
        /// </summary>
        public string AppealStatusName
        {
            get
            {
                return EnumDisplayHelper.GetEnumDisplayText<AppealStatusType>(this.AppealStatus);
            }
        }

        public int? IsHandle
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.IsHandle;
                }
                return null;
            }
        }
        /// <summary>
        /// Returns null, not "", when IsHandle has no value. RemindersName does the same, whereas
        /// ComplaintFlagName and SendStationFlagName return "".
        /// </summary>
        public string IsHandleName
        {
            get
            {
                if (this.IsHandle.HasValue)
                {
                    return EnumDisplayHelper.GetEnumDisplayText<IsHandleFlag>(this.IsHandle);
                }
                return null;
            }
        }

        public int? Reminders
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.Reminders;
                }
                return null;
            }
        }
        public string RemindersName
        {
            get
            {
                if (this.Reminders.HasValue)
                {
                    return EnumDisplayHelper.GetEnumDisplayText<RemindersType>(this.Reminders);
                }
                return null;
            }
        }

        public string StationType
        {
            get;
            set;
        }

        public int? SetUpFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable int auto-properties start at 0 until set, so a stored 0 cannot be told
        /// apart from a value that was never assigned.
        /// </summary>
        public int TransportReason
        {
            get;
            set;
        }
        public int IrresistibleReason
        {
            get;
            set;
        }
        public int UnClearDuty
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable DateTime: it reads DateTime.MinValue until assigned, unlike the nullable
        /// ComplaintTime further down.
        /// </summary>
        public DateTime ComplaintTimeStart
        {
            get;
            set;
        }

        public DateTime ComplaintTimeEnd
        {
            get;
            set;
        }

        public string ApplyAssistUserCode
        {
            get;
            set;
        }
        public string ApplyAssistUserName
        {
            get;
            set;
        }
        public string ApplyAssistStationCode
        {
            get;
            set;
        }
        public DateTime? ApplyAssistTime
        {
            get;
            set;
        }
        public string AcceptAssistStationCode
        {
            get;
            set;
        }
        public int? IsApplyAssist
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.IsApplyAssist;
                }
                return null;
            }
        }
        /// <summary>
        /// Yields "是" only when IsApplyAssist equals 0. Any other value yields "否", and so does
        /// null, because the lifted == on int? is false for null. In Assist mode IsApplyAssist is
        /// null, so the result is always "否".
        /// </summary>
        public string StringIsApplyAssist
        {
            get 
            {
                if (this.IsApplyAssist == 0)
                {
                    return "是";
                }
                return "否";
            }
        }

        public string LiablityProvinceCode
        {
            get;
            set;
        }
        public string LiablityManageCode
        {
            get;
            set;
        }
        public DateTime? ComplaintTime
        {
            get;
            set;
        }

        public int? RegisterStationFlag
        {
            get;
            set;
        }

        /// <summary>
        /// Reads IsActivedAssist from the Duty record but ActivedAssistState from the assist
        /// record, so the same property carries differently named source values depending on the
        /// mode.
        /// </summary>
        public int? IsActivedAssist
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.IsActivedAssist;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ActivedAssistState;
                }
                return null;
            }
        }

        /// <summary>
        /// Yields "是" when IsActivedAssist is 0 or, failing that, when ActivedAssistState is 0;
        /// otherwise it yields "", not "否". In Assist mode both tests read the assist record's
        /// ActivedAssistState, so state 0 gives "是" on the first test and state 1 gives "". In Duty
        /// mode ActivedAssistState is null, so only IsActivedAssist decides.
        /// </summary>
        public string StringIsActivedAssist
        {
            get 
            {
                if (this.IsActivedAssist == 0)
                {
                    return "是";
                }
                else  if (this.ActivedAssistState == 0)
                {
                    return "是";
                }
                return "";
            }
        }

        public int? ActiveAssistReason
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.ActiveAssistReason;
                }
                else if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ActiveAssistReason;
                }
                return null;
            }
        }
        /// <summary>
        /// Plain list set by the caller. Nothing in this class fills it, and it stays null until
        /// assigned.
        /// </summary>
        public List<ComplaintStationAssistInfo> ActiveAssistList
        {
            get;
            set;
        }

        public int? ActivedAssistState
        {
            get
            {
                if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.ActivedAssistState;
                }
                return null;
            }
        }

        /// <summary>
        /// Assist-only. Duty rows report null here, which in turn gives an empty
        /// AssistPercentValue.
        /// </summary>
        public Int32? AssistPercent
        {
            get
            {
                if (DutyOrAssist == "Assist")
                {
                    return this.ComplaintStationAssist.AssistPercent;
                }
                return null;
            }
        }

        /// <summary>
        /// Formats the percentage for display: null or 0 gives "", and any other value gets a
        /// percent sign appended, e.g. 30 → "30%".
        /// </summary>
        public string AssistPercentValue
        {
            get
            {
                if (this.AssistPercent == null || this.AssistPercent == 0)
                {
                    return "";
                }
                return this.AssistPercent + "%";
            }
        }

        /// <summary>
        /// Selects which backing record the forwarding getters read. Only "Duty" and "Assist" are
        /// acted on, and they are compared exactly. It has no default, so a freshly created object
        /// returns null from every forwarded property until this is set.
        /// </summary>
        public string DutyOrAssist { get; set; }

        public string complaintBigTypeName
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.complaintBigTypeName;
                }
                return null;
            }
        }

        public string complaintSmallTypeName
        {
            get
            {
                if (DutyOrAssist == "Duty")
                {
                    return this.ComplaintStationInfo.complaintSmallTypeName;
                }
                return null;
            }
        }

        #endregion


    }
}

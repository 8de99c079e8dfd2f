/*
 * Holds the examination and processing record for an insured claim: who examined and processed it,
 * when, and with what result and penalty amount, plus bank details, the awarded customer and the
 * route cities. Every settable property passes straight through to its own storage with no
 * validation. The type sits in the global namespace rather than in the contract namespace used by
 * the other types.
 */
using System;

/// <summary>
/// [Serializable] lets binary formatters copy the object by its fields, so the private m_ field
/// names, not the property names, define that stored form. Renaming a field changes what previously
/// serialized data maps to.
/// </summary>
[Serializable]
public class InsuredExamineInfo
{
    private string m_insuredexamineusercode;
    /// <summary>
    /// insuredexamineusercode
    /// </summary>
    public string InsuredExamineUserCode
    {
        get { return m_insuredexamineusercode; }
        set { m_insuredexamineusercode = value; }
    }
    private string m_insuredexamineusername;
    /// <summary>
    /// insuredexamineusername
    /// </summary>
    public string InsuredExamineUserName
    {
        get { return m_insuredexamineusername; }
        set { m_insuredexamineusername = value; }
    }
    private string m_insuredexaminestationcode;
    /// <summary>
    /// insuredexaminestationcode
    /// </summary>
    public string InsuredExamineStationCode
    {
        get { return m_insuredexaminestationcode; }
        set { m_insuredexaminestationcode = value; }
    }
    private string m_insuredexaminestationname;
    /// <summary>
    /// insuredexaminestationname
    /// </summary>
    public string InsuredExamineStationName
    {
        get { return m_insuredexaminestationname; }
        set { m_insuredexaminestationname = value; }
    }
    /// <summary>
    /// Examination time is nullable, so a time that was never recorded stays null instead of
    /// becoming DateTime.MinValue.
    /// </summary>
    private DateTime? m_insuredexaminetime;
    /// <summary>
    /// insuredexaminetime
    /// </summary>
    public DateTime? InsuredExamineTime
    {
        get { return m_insuredexaminetime; }
        set { m_insuredexaminetime = value; }
    }
    private string m_bankaccountopeningaddress;
    /// <summary>
    /// bankaccountopeningaddress
    /// </summary>
    public string BankAccountOpeningAddress
    {
        get { return m_bankaccountopeningaddress; }
        set { m_bankaccountopeningaddress = value; }
    }
    private string m_bankaccountcardid;
    /// <summary>
    /// bankaccountcardid
    /// </summary>
    public string BankAccountCardid
    {
        get { return m_bankaccountcardid; }
        set { m_bankaccountcardid = value; }
    }
    private string m_bankcontractnumber;
    /// <summary>
    /// bankcontractnumber
    /// </summary>
    public string BankContractNumber
    {
        get { return m_bankcontractnumber; }
        set { m_bankcontractnumber = value; }
    }
    private string m_arbitrageresult;
    /// <summary>
    /// arbitrageresult
    /// </summary>
    public string ArbitrageResult
    {
        get { return m_arbitrageresult; }
        set { m_arbitrageresult = value; }
    }
    /// <summary>
    /// Amercement is a nullable double, so null means no amount was set, as distinct from 0. Being
    /// a double, it carries binary rounding: 0.1 + 0.2 does not equal 0.3 exactly.
    /// </summary>
    private double? m_amercement;
    /// <summary>
    /// amercement
    /// </summary>
    public double? Amercement
    {
        get { return m_amercement; }
        set { m_amercement = value; }
    }
    private string m_InsuredProcessUserCode;
    /// <summary>
    ///保价-处理人code
    /// </summary>
    public string InsuredProcessUserCode
    {
        get { return m_InsuredProcessUserCode; }
        set { m_InsuredProcessUserCode = value; }
    }
    private string m_InsuredProcessUserName;
    /// <summary>
    /// 保价-处理人名字
    /// </summary>
    public string InsuredProcessUserName
    {
        get { return m_InsuredProcessUserName; }
        set { m_InsuredProcessUserName = value; }
    }
    private string m_InsuredProcessStationCode;
    /// <summary>
    /// 保价-处理部门编码
    /// </summary>
    public string InsuredProcessStationCode
    {
        get { return m_InsuredProcessStationCode; }
        set { m_InsuredProcessStationCode = value; }
    }
    private string m_InsuredProcessStationName;
    /// <summary>
    /// 保价-处理部门名称
    /// </summary>
    public string InsuredProcessStationName
    {
        get { return m_InsuredProcessStationName; }
        set { m_InsuredProcessStationName = value; }
    }
    private string m_ProcessResult;
    /// <summary>
    /// 保价-处理结果
    /// </summary>
    public string ProcessResult
    {
        get { return m_ProcessResult; }
        set { m_ProcessResult = value; }
    }
    private DateTime? m_InsuredProcessTime;
    /// <summary>
    /// 保价-处理时间
    /// </summary>
    public DateTime? InsuredProcessTime
    {
        get { return m_InsuredProcessTime; }
        set { m_InsuredProcessTime = value; }
    }

    /// <summary>
    /// The awarded customer name and phone are assigned from outside like every other property;
    /// nothing in this type fetches them.
    /// </summary>
    private string m_awardedcustomername;

    /// <summary>
    /// awardedcustomername  ods290获取得到
    /// </summary>
    public string AwardedCustomerName
    {
        get { return m_awardedcustomername; }
        set { m_awardedcustomername = value; }
    }

    private string m_awardedcustomerphone;

    /// <summary>
    /// awardedcustomerphone  ods290获取得到
    /// </summary>
    public string AwardedCustomerPhone
    {
        get { return m_awardedcustomerphone; }
        set { m_awardedcustomerphone = value; }
    }

    /// <summary>
    /// PaymentAccount
    /// </summary>
    public string PaymentAccount
    {
        // PaymentAccount has only a getter that returns a fixed literal. It is the same for every
        // instance, has no field behind it, and cannot be set by a caller or a serializer.
        get { return "示例快运"; }
    }

    private string m_OriginatingCity;
    public string OriginatingCity
    {
        get { return m_OriginatingCity; }
        set { m_OriginatingCity = value; }
    }
    private string m_DestinationCity;
    public string DestinationCity
    {
        get { return m_DestinationCity; }
        set { m_DestinationCity = value; }
    }
    public string ConcentratAreaCode { get; set; }
    public string ConcentratAreaName { get; set; }
    public string ReportStationCode { get; set; }
    public string ReportStationName { get; set; }
    /// <summary>
    /// IsAccurateArrival is a nullable int, so null keeps an unknown value apart from an explicit
    /// 0.
    /// </summary>
    public int? IsAccurateArrival { get; set; }
}

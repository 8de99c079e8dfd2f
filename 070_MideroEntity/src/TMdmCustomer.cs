/*
 * Holds one customer record as a flat set of mutable values. Each public property reads or writes
 * its own private backing field with no validation, conversion or side effects, so whatever a
 * caller assigns comes back unchanged. The [Serializable] attribute lets field-based formatters
 * copy the private fields directly, so the field names and types become part of any stored or
 * transmitted form. A new instance leaves strings null, numbers zero and dates at
 * DateTime.MinValue until set. Callers decide which members must be filled and in what order.
 */
using System;

namespace Midero.Entity
{
  /// <summary>
  /// Field-based serializers such as BinaryFormatter record each private field by name, so
  /// renaming, removing or retyping any underscore field breaks reading data written before the
  /// change.
  /// </summary>
  [Serializable]
  public class TMdmCustomer
  {
    /// <summary>
    /// These backing fields are the object's only state; each one belongs to exactly one property
    /// below, and no property reads or writes another property's field.
    /// </summary>
    private string _Id;
    private string _Code;
    private string _Name;
    private string _Station_customer_code;
    private string _Enterprice_type;
    private string _Main_product;
    /// <summary>
    /// Value-type dates default to DateTime.MinValue rather than null, so an unset contract date
    /// cannot be told apart from a stored minimum date unless callers agree on that meaning.
    /// </summary>
    private DateTime _Contract_start_date;
    private DateTime _Contract_end_date;
    private string _Used;
    private string _Remark;
    private string _Emp_id;
    private string _Manage_org_code;
    private string _Manage_org_id;
    private string _Operate_org_id;
    private string _Operate_org_code;
    private string _Full_name;
    private string _English_name;
    private string _English_full_name;
    private string _Type;
    private string _Settle_customer;
    private string _Settle_customer_code;
    private string _Dispath_emp_id;
    private string _Sales_emp_id;
    private string _Status;
    /// <summary>
    /// Version_no is a decimal that starts at 0 on a new instance; nothing in this class increments
    /// or compares it.
    /// </summary>
    private Decimal _Version_no;
    private string _Create_user_code;
    private string _Create_org_code;
    private DateTime _Create_time;
    private DateTime _Modify_time;
    private string _Modify_user_code;
    private string _Modify_org_code;
    private string _Balance_type;
    /// <summary>
    /// Bill_day and Last_pay_date are plain ints with no range check; an unset instance holds 0,
    /// and negative or out-of-month values such as 45 are stored as given.
    /// </summary>
    private int _Bill_day;
    private int _Last_pay_date;
    private string _Credit_level;
    private string _Business_district;
    private string _Web_site;
    private string _Email;
    /// <summary>
    /// Discount_rate accepts any decimal and the class does not fix its scale, so both 0.9 and 90
    /// are stored exactly as assigned.
    /// </summary>
    private Decimal _Discount_rate;
    private string _Upload_status;
    private string _Customer_company;
    private string _Cpu_id;
    private string _Is_cod;
    private string _Is_audit_pass;
    private string _Is_audit_pass_name;
    private string _Cod_customer_flag;
    /// <summary>
    /// Amount_limit is a double while the other numeric amounts are decimal, so arithmetic mixing
    /// them needs an explicit cast, and a value such as 0.1 is held only approximately in binary.
    /// </summary>
    private double _Amount_limit;

    /// <summary>
    /// The constructor sets nothing, leaving every field at its type default; a parameterless
    /// constructor is what object initializers and serializers such as XmlSerializer require.
    /// </summary>
    public TMdmCustomer()
    {
    }

    /// <summary>
    /// Id and Code are separate strings; nothing here requires either to be set, non-empty or
    /// unique.
    /// </summary>
    public string Id
    {
      get
      {
        return this._Id;
      }
      set
      {
        this._Id = value;
      }
    }

    public string Code
    {
      get
      {
        return this._Code;
      }
      set
      {
        this._Code = value;
      }
    }

    public string Name
    {
      get
      {
        return this._Name;
      }
      set
      {
        this._Name = value;
      }
    }

    public string Station_customer_code
    {
      get
      {
        return this._Station_customer_code;
      }
      set
      {
        this._Station_customer_code = value;
      }
    }

    public string Enterprice_type
    {
      get
      {
        return this._Enterprice_type;
      }
      set
      {
        this._Enterprice_type = value;
      }
    }

    public string Main_product
    {
      get
      {
        return this._Main_product;
      }
      set
      {
        this._Main_product = value;
      }
    }

    /// <summary>
    /// Neither contract date setter compares the two dates, so an end date earlier than the start
    /// date is stored without error.
    /// </summary>
    public DateTime Contract_start_date
    {
      get
      {
        return this._Contract_start_date;
      }
      set
      {
        this._Contract_start_date = value;
      }
    }

    public DateTime Contract_end_date
    {
      get
      {
        return this._Contract_end_date;
      }
      set
      {
        this._Contract_end_date = value;
      }
    }

    /// <summary>
    /// Flag-like values such as Used, Status and the Is_ members are free strings; any text, empty
    /// string or null is accepted and returned unchanged.
    /// </summary>
    public string Used
    {
      get
      {
        return this._Used;
      }
      set
      {
        this._Used = value;
      }
    }

    public string Remark
    {
      get
      {
        return this._Remark;
      }
      set
      {
        this._Remark = value;
      }
    }

    public string Emp_id
    {
      get
      {
        return this._Emp_id;
      }
      set
      {
        this._Emp_id = value;
      }
    }

    public string Manage_org_code
    {
      get
      {
        return this._Manage_org_code;
      }
      set
      {
        this._Manage_org_code = value;
      }
    }

    public string Manage_org_id
    {
      get
      {
        return this._Manage_org_id;
      }
      set
      {
        this._Manage_org_id = value;
      }
    }

    public string Operate_org_id
    {
      get
      {
        return this._Operate_org_id;
      }
      set
      {
        this._Operate_org_id = value;
      }
    }

    public string Operate_org_code
    {
      get
      {
        return this._Operate_org_code;
      }
      set
      {
        this._Operate_org_code = value;
      }
    }

    public string Full_name
    {
      get
      {
        return this._Full_name;
      }
      set
      {
        this._Full_name = value;
      }
    }

    public string English_name
    {
      get
      {
        return this._English_name;
      }
      set
      {
        this._English_name = value;
      }
    }

    public string English_full_name
    {
      get
      {
        return this._English_full_name;
      }
      set
      {
        this._English_full_name = value;
      }
    }

    public string Type
    {
      get
      {
        return this._Type;
      }
      set
      {
        this._Type = value;
      }
    }

    /// <summary>
    /// Settle_customer and Settle_customer_code are independent fields; setting one neither fills
    /// nor checks the other.
    /// </summary>
    public string Settle_customer
    {
      get
      {
        return this._Settle_customer;
      }
      set
      {
        this._Settle_customer = value;
      }
    }

    public string Settle_customer_code
    {
      get
      {
        return this._Settle_customer_code;
      }
      set
      {
        this._Settle_customer_code = value;
      }
    }

    public string Dispath_emp_id
    {
      get
      {
        return this._Dispath_emp_id;
      }
      set
      {
        this._Dispath_emp_id = value;
      }
    }

    public string Sales_emp_id
    {
      get
      {
        return this._Sales_emp_id;
      }
      set
      {
        this._Sales_emp_id = value;
      }
    }

    public string Status
    {
      get
      {
        return this._Status;
      }
      set
      {
        this._Status = value;
      }
    }

    public Decimal Version_no
    {
      get
      {
        return this._Version_no;
      }
      set
      {
        this._Version_no = value;
      }
    }

    public string Create_user_code
    {
      get
      {
        return this._Create_user_code;
      }
      set
      {
        this._Create_user_code = value;
      }
    }

    public string Create_org_code
    {
      get
      {
        return this._Create_org_code;
      }
      set
      {
        this._Create_org_code = value;
      }
    }

    /// <summary>
    /// This class does not fill the creation and modification fields automatically; whichever code
    /// saves the record must set them itself.
    /// </summary>
    public DateTime Create_time
    {
      get
      {
        return this._Create_time;
      }
      set
      {
        this._Create_time = value;
      }
    }

    public DateTime Modify_time
    {
      get
      {
        return this._Modify_time;
      }
      set
      {
        this._Modify_time = value;
      }
    }

    public string Modify_user_code
    {
      get
      {
        return this._Modify_user_code;
      }
      set
      {
        this._Modify_user_code = value;
      }
    }

    public string Modify_org_code
    {
      get
      {
        return this._Modify_org_code;
      }
      set
      {
        this._Modify_org_code = value;
      }
    }

    public string Balance_type
    {
      get
      {
        return this._Balance_type;
      }
      set
      {
        this._Balance_type = value;
      }
    }

    public int Bill_day
    {
      get
      {
        return this._Bill_day;
      }
      set
      {
        this._Bill_day = value;
      }
    }

    public int Last_pay_date
    {
      get
      {
        return this._Last_pay_date;
      }
      set
      {
        this._Last_pay_date = value;
      }
    }

    public string Credit_level
    {
      get
      {
        return this._Credit_level;
      }
      set
      {
        this._Credit_level = value;
      }
    }

    public string Business_district
    {
      get
      {
        return this._Business_district;
      }
      set
      {
        this._Business_district = value;
      }
    }

    public string Web_site
    {
      get
      {
        return this._Web_site;
      }
      set
      {
        this._Web_site = value;
      }
    }

    public string Email
    {
      get
      {
        return this._Email;
      }
      set
      {
        this._Email = value;
      }
    }

    public Decimal Discount_rate
    {
      get
      {
        return this._Discount_rate;
      }
      set
      {
        this._Discount_rate = value;
      }
    }

    public string Upload_status
    {
      get
      {
        return this._Upload_status;
      }
      set
      {
        this._Upload_status = value;
      }
    }

    public string Customer_company
    {
      get
      {
        return this._Customer_company;
      }
      set
      {
        this._Customer_company = value;
      }
    }

    public string Cpu_id
    {
      get
      {
        return this._Cpu_id;
      }
      set
      {
        this._Cpu_id = value;
      }
    }

    /// <summary>
    /// Is_cod and Cod_customer_flag are separate strings, and nothing in this class keeps them
    /// consistent with each other.
    /// </summary>
    public string Is_cod
    {
      get
      {
        return this._Is_cod;
      }
      set
      {
        this._Is_cod = value;
      }
    }

    public string Is_audit_pass
    {
      get
      {
        return this._Is_audit_pass;
      }
      set
      {
        this._Is_audit_pass = value;
      }
    }

    /// <summary>
    /// Is_audit_pass_name is stored independently of Is_audit_pass, so changing one does not update
    /// the other.
    /// </summary>
    public string Is_audit_pass_name
    {
      get
      {
        return this._Is_audit_pass_name;
      }
      set
      {
        this._Is_audit_pass_name = value;
      }
    }

    public string Cod_customer_flag
    {
      get
      {
        return this._Cod_customer_flag;
      }
      set
      {
        this._Cod_customer_flag = value;
      }
    }

    public double Amount_limit
    {
      get
      {
        return this._Amount_limit;
      }
      set
      {
        this._Amount_limit = value;
      }
    }
  }
}

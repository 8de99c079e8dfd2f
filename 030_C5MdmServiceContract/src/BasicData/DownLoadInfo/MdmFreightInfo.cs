/*
 * Holds one freight record as a mutable data object derived from BaseInfo, with no logic of its
 * own. Each public property reads and writes exactly one private backing field, with no
 * validation, trimming or defaults. A value that is set comes back unchanged, and anything never
 * set reads back as null. Properties can be filled and read in any order, and no state is shared
 * beyond the instance's own fields.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
   /// <summary>
   /// Marked serializable, so binary serialization stores the private fields below by name.
   /// Renaming or retyping one of them changes the serialized shape and can break data written
   /// earlier.
   /// </summary>
   [Serializable]
   public class MdmFreightInfo : BaseInfo
    {
       #region Model
       private string _id;
       private string _name;
       private string _productid;
       private string _orgid;
       private string _description;
       private string _status;
       private string _createusercode;
       private string _createorgcode;
       /// <summary>
       /// Nullable, so an unset creation time stays null rather than DateTime.MinValue, and readers
       /// must check HasValue before using it.
       /// </summary>
       private DateTime? _createtime;
       private DateTime? _modifytime;
       private string _modifyusercode;
       private string _modifyorgcode;
       private string _englishname;
       private string _code;
       private string _orgcode;
       private string _range1;
       public string Id
       {
           set { _id = value; }
           get { return _id; }
       }
       public string Name
       {
           set { _name = value; }
           get { return _name; }
       }
       public string ProductID
       {
           set { _productid = value; }
           get { return _productid; }
       }
       /// <summary>
       /// OrgID and OrgCode are separate fields that this class never keeps in step. Setting one
       /// leaves the other as it was.
       /// </summary>
       public string OrgID
       {
           set { _orgid = value; }
           get { return _orgid; }
       }
       public string Description
       {
           set { _description = value; }
           get { return _description; }
       }
       public string Status
       {
           set { _status = value; }
           get { return _status; }
       }
       public string CreateUserCode
       {
           set { _createusercode = value; }
           get { return _createusercode; }
       }
       public string CreateOrgCode
       {
           set { _createorgcode = value; }
           get { return _createorgcode; }
       }
       public DateTime? CreateTime
       {
           set { _createtime = value; }
           get { return _createtime; }
       }
       public DateTime? ModifyTime
       {
           set { _modifytime = value; }
           get { return _modifytime; }
       }
       public string ModifyUserCode
       {
           set { _modifyusercode = value; }
           get { return _modifyusercode; }
       }
       public string ModifyOrgCode
       {
           set { _modifyorgcode = value; }
           get { return _modifyorgcode; }
       }
       public string EnglishName
       {
           set { _englishname = value; }
           get { return _englishname; }
       }
       public string Code
       {
           set { _code = value; }
           get { return _code; }
       }
       public string OrgCode
       {
           set { _orgcode = value; }
           get { return _orgcode; }
       }
       /// <summary>
       /// 扩展1
       /// </summary>
       public string Range1
       {
           // Stores the value exactly as given, so an empty string and null stay distinct.
           set { _range1 = value; }
           get { return _range1; }
       }
       #endregion Model

    }
}

/*
 * Wraps the product-type endpoints of a remote service. Each method stamps a request object with
 * menu, action and module labels, posts it as JSON to Address plus a ProductType path, and treats
 * status 200 as success. GetLhProductType fetches the list for the current station.
 * MatchNameByProduct, GetCode and GetAllName each call it again and search that list in memory, so
 * every lookup costs one round trip. Failures come back through the error out parameter or a null
 * result, except where no try block guards the request and an exception reaches the caller.
 */
using System.Collections.Generic;
using System.Linq;
using Midero.Cache;
using Midero.Entity;
using Midero.Entity.Criterion;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace Midero.BLL
{
    public class LhProductTypeBll : BaseBll
    {
        /// <summary>
        /// 新增产品类型信息
        /// </summary>
        /// <param name="lhProductType"></param>
        /// <param name="error"></param>
        public void InsertProduct(LhProductType lhProductType,out string error)
        {
            // Any exception thrown below is caught and its message is handed back through error.
            error = string.Empty;
            try
            {
                // The three label fields are written onto the caller's object before sending, so
                // the object still carries them after the call. The update and delete methods
                // follow the same pattern.
                lhProductType.menuName = MenuNameType.客户.ToString();
                lhProductType.actionName = "新增产品类型";
                lhProductType.moduleName = ModelType.CoreManage.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "ProductType/saveProductType", lhProductType);
                // Any status other than 200 counts as failure, and the service's message becomes
                // error. On success error stays empty.
                if(result.status != 200)
                {
                    error = result.message;
                }
            }
            catch (System.Exception ex)
            {
                error = ex.Message;
            }
        }
        /// <summary>
        /// 修改产品类型信息
        /// </summary>
        /// <param name="lhProductType"></param>
        public void UpdataProduct(LhProductType lhProductType, out string error)
        {
            error = string.Empty;
                // Unlike InsertProduct there is no try block here, so an exception from the
                // request reaches the caller and error keeps its empty value. The same holds for
                // DeleteProduct.
                lhProductType.menuName = MenuNameType.客户.ToString();
                lhProductType.actionName = "修改产品类型";
                lhProductType.moduleName = ModelType.CoreManage.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "ProductType/updataProductType", lhProductType);
                if(result.status != 200)
                {
                    error = result.message;
                }
        }
        /// <summary>
        /// 删除产品类型信息
        /// </summary>
        /// <param name="lhProductType"></param>
        public void DeleteProduct(LhProductType lhProductType, out string error)
        {
            error = string.Empty;
                lhProductType.menuName = MenuNameType.客户.ToString();
                lhProductType.actionName = "删除产品类型";
                lhProductType.moduleName = ModelType.CoreManage.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "ProductType/deleteProductType", lhProductType);
                if(result.status != 200)
                {
                    error = result.message;
                }
        }

        /// <summary>
        /// 查询产品类型信息
        /// </summary>
        /// <returns></returns>
        public List<LhProductType> GetLhProductType(out string error)
        {
            error = string.Empty;
            // The request carries only the current station's code from AuthManager plus the
            // labels.
            LhFeeTypeCritertion lhFeeType = new LhFeeTypeCritertion();
            lhFeeType.createOrgCode = AuthManager.AuthUserInfo.StationId;
            lhFeeType.menuName = MenuNameType.客户.ToString();
            lhFeeType.actionName = "查询产品类型";
            lhFeeType.moduleName = ModelType.CoreManage.ToString();
            ResultMap result = LHHttpHelper.SendJsonData(Address + "ProductType/getProductType", lhFeeType);
            // On success the payload is decoded as a list. On any other status the method returns
            // null with the message in error, which GetCode and GetAllName test for. An exception
            // is not caught here.
            if(result.status == 200)
            {
                List<LhProductType> listLhProductType = result.GetDefaultData<List<LhProductType>>();
                return listLhProductType;
            }
            else
            {
                error = result.message;
                return null;
            }
        }

        /// <summary>
        /// Fills bigtypeName and createUserName on each item of infos in place and returns that
        /// same list.
        /// </summary>
        public List<LhProductType> MatchNameByProduct(List<LhProductType> infos,bool isImport)
        {
            try
            {

                List<LhProductType> listLhProductType = GetLhProductType(out string error);
                foreach (LhProductType type in infos)
                {
                    // Every item is compared with every fetched type with no break, so when
                    // several codes equal bigtype the last match's name wins. If the fetch
                    // returned null, this loop throws, and the catch below hands back infos with
                    // whatever names were filled before that point.
                    foreach (LhProductType item in listLhProductType)
                    {
                        if (item.code == type.bigtype)
                        {
                            type.bigtypeName = item.name;
                        }
                    }
                    // The creator's display name comes from the account cache, and the ?. leaves
                    // createUserName null when GetName returns null.
                    type.createUserName = CacheEntity.GetName<LhSalesmanAccount>(type.createUser, CacheType.Account)?.name;
                }
                return infos;
            }
            catch (System.Exception)
            {
                return infos;
            }
        }
        /// <summary>
        /// 获取产品CODE
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetCode(string name)
        {
            // A failed lookup returns null here.
            List<LhProductType> listLhProductType = GetLhProductType(out string error);
            if (listLhProductType == null) return null;
            // Only the first item whose name equals the argument counts. A Big item yields its own
            // code, and any other item yields its bigtype; for example a Small item with bigtype 7
            // gives "7".
            List<LhProductType> listData = listLhProductType.Where(l => l.name == name).ToList();
            if (listData.Count > 0)
            {
                return listData[0].type == "Big" ? listData[0].code.ToString() : listData[0].bigtype.ToString();
            }
            return null;
        }
        /// <summary>
        /// 获取产品名称
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetAllName(string name)
        {
            List<LhProductType> listLhProductType = GetLhProductType(out string error);
            if (listLhProductType == null) return null;
            List<LhProductType> listData = listLhProductType.Where(l => l.name == name).ToList();
            if (listData.Count > 0)
            {
                   // A Big item returns its name alone. Otherwise the parent is looked up by code
                   // == bigtype, and the result joins parent name and child name with a colon, so
                   // parent A and child B give "A:B". With no matching parent the result is null.
                   return listData[0].type == "Big" ? listData[0].name : 
                   listLhProductType.Where(l => l.code == listData[0].bigtype).ToList().Count > 0? 
                    listLhProductType.Where(l => l.code == listData[0].bigtype).ToList()[0].name + ":" + listData[0].name
                    : null;
            }
            return null;
        }
        /// <summary>
        /// 批量新增产品类型
        /// </summary>
        /// <param name="lhProductType"></param>
        /// <param name="error"></param>
        public List<LhProductType> BatchInsertProduct(List<LhProductType> lhProductType, out string error)
        {
            error = string.Empty;
            try
            {
                error = string.Empty;
                // The whole list travels as one JSON string in the defaultString field of a
                // BaseRequestModel rather than as a JSON array.
                BaseRequestModel model = new BaseRequestModel();
                string defaultString = Newtonsoft.Json.JsonConvert.SerializeObject(lhProductType);
                model.defaultString = defaultString;
                model.menuName = MenuNameType.中转费.ToString();
                model.actionName = "中转费产品类型";
                model.moduleName = ModelType.CoreManage.ToString();
                ResultMap result = LHHttpHelper.SendJsonData(Address + "ProductType/saveBatchProductType", model);
                // A non-200 status returns the response payload decoded as a product-type list.
                // Status 200 returns null. error is left empty on both paths, and exceptions are
                // rethrown unchanged.
                if (result.status != 200)
                {
                    return result.GetDefaultData<List<LhProductType>>();
                }
                return null;
            }
            catch (System.Exception)
            {
                throw;
            }
        }
    }
}

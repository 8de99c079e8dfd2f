/*
 * Returns scanned images, or a repeat count, for a waybill to callers that present a matching key.
 * Each public method Base64-decodes the waybill number it receives and hashes the decoded number
 * plus a fixed suffix with MD5 twice. It compares that string with the caller's key using
 * KeyEquals and queries the ImageInputDao only on a match. Results are reported through the ref
 * message as the numeric value of a SelectImageReturns member. Every failure path returns null or
 * 0 instead of throwing.
 */
using System;

using C5.ExpImage.Common;
using C5.ExpImage.Service.Contract.IService;
using C5.ExpImage.Service.Contract.Model;

using System.Collections.Generic;

using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.DataAccess;

namespace C5.ExpImage.Service.ImageInput
{
    public class ImageUrlService : IImageUrlService
    {
        #region 属性

        private IImageInputDao imageInputDao;
        protected IImageInputDao ImageInputDao
        {
            get { return imageInputDao; }
            set { imageInputDao = value; }
        }

        #endregion

        public ImageUrlService()
        {
            // The DAO is created in the constructor from the "MySql" configuration, so a failure
            // there surfaces when the service is built, not on the first call.
            this.ImageInputDao = DaoObjectFactory.Instance.CreateDao<IImageInputDao, ImageInputDao>("MySql");
        }

        public IList<ImageInputInfo> SelectImageByWaybillNo(string wayBillNo, string key, ref string message)
        {
            try
            {
                //base64解密                
                wayBillNo = SecurityHelper.Base64Decrypt(wayBillNo);
                // The hash is taken over the decoded number, so a caller signs the plain waybill
                // number even though it sends it Base64-encoded. The decoded value is also what
                // the query receives.
                string md5key = SecurityHelper.EncryptMd5Utf8(
                    SecurityHelper.EncryptMd5Utf8(wayBillNo + "<SIGNATURE_SALT>"));
                if (KeyEquals(key, md5key))
                {
                    try
                    {
                        IList<ImageInputInfo> lists = this.ImageInputDao.SelectImageByWaybillNo(wayBillNo);
                        message = ((int)SelectImageReturns.执行成功).ToString();
                        return lists;
                    }
                    catch (Exception ex)
                    {
                        message = ((int)SelectImageReturns.执行报错).ToString();
                        ExceptionHelper.HandleException(ex, "WCF");
                        return null;
                    }
                }
                else
                {
                    // A key mismatch reports the same code as a database failure, so callers
                    // cannot tell the two apart from message alone.
                    message = ((int)SelectImageReturns.执行报错).ToString();
                    return null;
                }
            }
            catch (Exception ee)
            {
                message = ((int)SelectImageReturns.执行报错).ToString();
                return null;
            }
        }

        public int SelectImageByWaybillNoAndIsrs(ImageInputCriterion info, string key, ref string message)
        {
            try
            {
                //base64解密                
                info.WaybillNo = SecurityHelper.Base64Decrypt(info.WaybillNo);
                string md5key = SecurityHelper.EncryptMd5Utf8(
                    SecurityHelper.EncryptMd5Utf8(info.WaybillNo + "<SIGNATURE_SALT>"));
                if (KeyEquals(key, md5key))
                {
                    try
                    {
                        // The criterion's WaybillNo was overwritten with the decoded value above,
                        // so the caller's object is modified and the query sees the plain number.
                        int count = this.ImageInputDao.FindRepeatByWaybillNo(info);
                        message = ((int)SelectImageReturns.执行成功).ToString();
                        return count;
                    }
                    catch (Exception ex)
                    {
                        message = ((int)SelectImageReturns.执行报错).ToString();
                        ExceptionHelper.HandleException(ex, "WCF");
                        return 0;
                    }
                }
                else
                {
                    message = ((int)SelectImageReturns.执行报错).ToString();
                    return 0;
                }
            }
            catch (Exception ee)
            {
                ExceptionHelper.HandleException(ee, "WCF");
                message = ((int)SelectImageReturns.执行报错).ToString();
                return 0;
            }
        }

        /// <summary>
        /// Compares every character up to the expected length instead of stopping at the first
        /// mismatch, so the work done does not depend on where the strings differ. Length enters
        /// through the initial XOR: given "ab" against "abc", diff starts at 2 ^ 3 = 1, so the
        /// result is false whatever the characters. A shorter input is padded with '\0'.
        /// </summary>
        private static bool KeyEquals(string given, string expected)
        {
            if (given == null || expected == null) return false;
            int diff = given.Length ^ expected.Length;
            for (int i = 0; i < expected.Length; i++)
            {
                char c = i < given.Length ? given[i] : '\0';
                diff |= c ^ expected[i];
            }
            return diff == 0;
        }
       
    }
}

/*
 * Supports the cooperation form in three ways. It maps Chinese warehouse-type labels to INI
 * section names and classifies a parcel by its summed dimensions. It also checks whether a key
 * already exists in a section of the file at FrmCooperation.ConvertPath.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using C5.Exp.Client.BillInput;
namespace C5.Exp.Client.BillInput
{
    public class CooperationHelper
    {
        /// <summary>
        /// Labels outside the six listed return an empty string, which GetVerificationValue then
        /// passes on as the section name.
        /// </summary>
        internal static string GetTypeValue(string text)
        {
            switch (text)
            {
                case "重仓集货":
                    return "HeavyLoads";
                case "重仓转运":
                    return "HeavyTransport";
                case "轻小仓集货":
                    return "TinyPoritionMagasin";
                case "轻小仓转运":
                    return "TinyPoritionMagasinTransport";
                case "集运集货":
                    return "Ocs";
                case "集运转运":
                    return "OcsTransport";
                default:
                    return "";
            }
        }

        internal static string GetSpecifications(double pkgLength, double pkgWidth, double pkgHeight)
        {
            // Classifies by the sum of the three sides, with each upper bound inclusive. Example:
            // 20+20+20=60 gives L, 20+20+25=65 gives M, and anything above 120 gives B.
            double length = pkgLength + pkgWidth + pkgHeight;
            if (length<=60.00)
            {
                return "L";
            }
            else if (60.00 < length && length <= 90.00)
            {
                return "M";
            }
            else if (90.00 < length && length <= 120.00)
            {
                return "H";
            }
            else
            {
                return "B";
            }
        }

        internal static bool GetVerificationValue(string Action, string Key)
        {
            bool flags = true;
           
            // Returns false when Key is among the section's keys and true otherwise; ReadKeys
            // throws if the file is missing.
            ArrayList keys = PrivateProFile.ReadKeys(GetTypeValue(Action), FrmCooperation.ConvertPath);
            foreach (var item in keys)
            {
                if ((string)item == Key)
                {
                    flags = false;
                }
            }
            return flags;
        }
    }
}

/*
 * Keeps one shared instance that caches four lookup tables, keyed by code or id. Each getter loads
 * its table from the matching business class only while the dictionary is empty, keeps the first
 * item for a repeated key, and discards any exception. Callers always receive the live dictionary.
 * Two of the dictionaries are public fields, so code elsewhere can change or clear them, and a
 * cleared table is loaded again on the next get.
 */
using Midero.Entity;
using System;
using System.Collections.Generic;

namespace Midero.BLL
{
    /// <summary>
    /// 缓存基础数据
    /// </summary>
    public class CacheBll
    {
        private static CacheBll _Singleton = null;
        private static Object Singleton_Lock = new object();

        /// <summary>
        /// The outer null check skips locking once the instance exists. The inner check stops a
        /// second instance from being created when two threads both pass the outer check.
        /// </summary>
        public static CacheBll Instance
        {
            get
            {
                if (_Singleton == null)
                {
                    lock (Singleton_Lock)
                    {
                        if (_Singleton == null)
                        {
                            _Singleton = new CacheBll();
                        }
                    }
                }
                return _Singleton;
            }
        }

        private CacheBll()
        {

        }

        Dictionary<string, TMdmEffectiveType> _expEffective = new Dictionary<string, TMdmEffectiveType>();
        Dictionary<string, TSysDict> _sysDict = new Dictionary<string, TSysDict>();
        public Dictionary<string, LhExpEffectiveRelations> EffectiveRelationses = new Dictionary<string, LhExpEffectiveRelations>();
        public Dictionary<string, LhSalesmanAccount> SalesmanAccounts = new Dictionary<string, LhSalesmanAccount>();

        public Dictionary<string, TMdmEffectiveType> GetExpEffectives( )
        {
            try
            {
                // A load that returned no items leaves the dictionary empty, so the next call asks
                // the server again.
                if (_expEffective.Count <= 0)
                {
                    List<TMdmEffectiveType> expItems = new TMdmEffectiveTypeBll().GetTMdmEffectiveType();
                    foreach (TMdmEffectiveType item in expItems)
                    {
                        // When codes repeat, the first item wins and later ones are dropped
                        // instead of making Add throw.
                        if (!_expEffective.ContainsKey(item.code))
                            _expEffective.Add(item.code, item);
                    }
                }
            }
            catch (Exception)
            {
            }
            return _expEffective;
        }

        public Dictionary<string, TSysDict> GetSysDicts( )
        {
            try
            {
                if (_sysDict.Count <= 0)
                {
                    // CommonBll.GetDicts returns null on a non-success status. The foreach then
                    // throws, and the empty catch absorbs it, leaving the dictionary empty.
                    List<TSysDict> sysItems = new CommonBll().GetDicts();
                    foreach (TSysDict item in sysItems)
                    {
                        if (!_sysDict.ContainsKey(item.id))
                            _sysDict.Add(item.id, item);
                    }
                }
            }
            catch (Exception)
            {
            }
            // If an exception stops the loop partway, the partly filled dictionary is returned.
            // Because it is no longer empty, it is not reloaded later.
            return _sysDict;
        }

        public Dictionary<string, LhExpEffectiveRelations> GetEffectiveRelations( )
        {
            try
            {
                // EffectiveRelationses is public, so clearing it from outside makes this method
                // fetch the relations again.
                if (EffectiveRelationses.Count <= 0)
                {
                    List<LhExpEffectiveRelations> sysItems = new LhExpEffectiveRelationsBll().GetRelations();
                    foreach (LhExpEffectiveRelations item in sysItems)
                    {
                        if (!EffectiveRelationses.ContainsKey(item.code))
                            EffectiveRelationses.Add(item.code, item);
                    }
                }
            }
            catch (Exception)
            {
            }
            return EffectiveRelationses;
        }

        public Dictionary<string, LhSalesmanAccount> GetSalesmanAccounts()
        {
            try
            {
                // Uses the same load-once-when-empty rule for salesman accounts, keyed by code.
                if (SalesmanAccounts.Count <= 0)
                {
                    List<LhSalesmanAccount> sysItems = new LhSalesmanAccountBll().GetAllAccounts();
                    foreach (LhSalesmanAccount item in sysItems)
                    {
                        if (!SalesmanAccounts.ContainsKey(item.code))
                            SalesmanAccounts.Add(item.code, item);
                    }
                }
            }
            catch (Exception)
            {
            }
            return SalesmanAccounts;
        }
    }
}

using C5.CRM.Service.Contract.Model;
using SolrNet;
using System.Configuration;

namespace C5.CRM.Service.Common
{
    public class StartSolrHelper
    {
        private static bool _isAgain = false;
        public static void StartSolr()
        {
            if (!_isAgain)
            {
                lock (typeof(StartSolrHelper))
                {
                    if (!_isAgain)
                    {
                        string serverIntNotice = ConfigurationManager.AppSettings["SolrIntNotice"];
                        string serverKnowledge = ConfigurationManager.AppSettings["SolrKnowledge"];
                        string serverKnowledgeLibrary = ConfigurationManager.AppSettings["solrKnowledgeLibrary"];

                        Startup.Init<IntNoticeInfo>(serverIntNotice);
                        Startup.Init<KnowledgeInfo>(serverKnowledge);
                        Startup.Init<KnowledgeLibraryInfo>(serverKnowledgeLibrary);
                        _isAgain = true;
                    }
                }
            }
        }
    }
}

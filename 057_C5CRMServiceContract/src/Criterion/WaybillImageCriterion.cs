/*
 * Adds a download path and a file name, each a plain string property, to a
 * CrmExtendCriterion-derived criterion.
 */
using C5.CRM.Service.Contract.Model;


namespace C5.CRM.Service.Contract.Criterion
{
		public class WaybillImageCriterion : CrmExtendCriterion
    {

        private string downloadPath;

        public string DownLoadPath { get => downloadPath; set => downloadPath = value; }

        private string filename;

        public string FileName { get => filename; set => filename = value; }
    }
}

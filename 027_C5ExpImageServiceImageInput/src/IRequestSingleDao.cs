/*
 * Declares storage for RequestSingleInfo records, with whole-record writes plus criterion-driven
 * deletes, status updates, counts and lookups.
 */
using System.Collections.Generic;
using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;

namespace C5.ExpImage.Service.ImageInput
{
	public interface IRequestSingleDao
	{
        void Insert(RequestSingleInfo obj);

        void Update(RequestSingleInfo obj);

        void Delete(RequestSingleInfo obj);

        /// <summary>
        /// Takes no argument, so the caller passes no filter.
        /// </summary>
        void DeleteByDay();

        void DeleteByUser(RequestSingleCriterion obj);

        void UpdateStatus(RequestSingleCriterion obj);

        int FindNoProcessSingleCount(RequestSingleCriterion obj);

        /// <summary>
        /// Returns records for a criterion, alongside FindNoProcessSingleCount, which gives an int.
        /// </summary>
        IList<RequestSingleInfo> GetNoProcessByGroupCode(RequestSingleCriterion obj);
	}
}

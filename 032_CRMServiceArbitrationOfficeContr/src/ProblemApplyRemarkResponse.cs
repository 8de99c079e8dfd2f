/*
 * Wraps a serializable list of ProblemApplyRemarkInfo entries under the items property.
 */
using System;
using System.Collections.Generic;

namespace CRM.Service.ArbitrationOffice.Contract
{
    [SerializableAttribute]
    public class ProblemApplyRemarkResponse
    {
        public List<ProblemApplyRemarkInfo> items { get; set; }
    }
}

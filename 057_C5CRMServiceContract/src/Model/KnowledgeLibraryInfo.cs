/*
 * Describes one knowledge-base entry with an integer Id, a separate string KnowledgeId and a file
 * name, with no logic.
 */
using System;
using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 知识库
    /// </summary>
    public class KnowledgeLibraryInfo
    {
        public string FileName { get; set; }
        public int Id { get; set; }
        public string KnowledgeId { get; set; }
    }
}

/*
 * Builds a lookup of numeric operation codes each time an instance is created. The labels tie
 * these codes to record screens and to actions such as add, edit, delete and view. Every entry
 * maps a code to itself, so the dictionary works as a set of known codes as well as a map. The
 * table lives in one public field, and only the constructor fills it.
 */
namespace Client.Service.Contract
{
    #region using

    using System;
    using System.Collections.Generic;

    #endregion

    /// <summary>
    /// 内容操作实体类，内容与操作权限表的映射关系的实体化结构对象
    /// </summary>
    public class ContentOpCode
    {
        /// <summary>
        /// Public and writable, so callers can add, remove or replace entries after construction;
        /// each instance gets its own dictionary.
        /// </summary>
        public Dictionary<int, int> Dictionarys;
        public ContentOpCode()
        {
            this.Dictionarys = new Dictionary<int, int>();
            // On a freshly created dictionary this test holds, so every instance loads the full
            // list below.
            if (this.Dictionarys != null && this.Dictionarys.Count < 1)
            {
                // Dictionary.Add throws ArgumentException if the key is already present, so any
                // new code must differ from every code listed here.
                this.Dictionarys.Add(110, 110);       // 货品档案-基础-添加
                this.Dictionarys.Add(111, 111);       // 货品档案-基础-编辑
                this.Dictionarys.Add(112, 112);       // 货品档案-基础-删除
                this.Dictionarys.Add(119, 119);

                this.Dictionarys.Add(120, 120);       // 员工档案-基础-添加
                this.Dictionarys.Add(129, 129);       // 员工档案-基础编辑

                this.Dictionarys.Add(122, 122);       // 员工档案-基础数据-查看
                this.Dictionarys.Add(130, 130);       // 组织档案-基础-添加
                this.Dictionarys.Add(131, 131);       // 组织档案-基础-编辑
                this.Dictionarys.Add(132, 132);       // 组织档案-基础-删除
                this.Dictionarys.Add(135, 135);       // 客户档案-基础-添加
                this.Dictionarys.Add(136, 136);       // 客户档案-基础-编辑
                this.Dictionarys.Add(139, 139);       // 客户档案-基础-查看
                this.Dictionarys.Add(140, 140);       // 客户档案-基础-删除
                this.Dictionarys.Add(150, 150);       // 货品档案-基础-添加
                this.Dictionarys.Add(155, 155);      // 归属关系-基础-查看
                this.Dictionarys.Add(160, 160);       // 员工档案-基础-添加
                this.Dictionarys.Add(170, 170);       // 员工档案-基础-添加
                this.Dictionarys.Add(171, 171);       // 员工档案-基础-删除
                this.Dictionarys.Add(175, 175);       // 司机进离港费-编辑
                this.Dictionarys.Add(176, 176);       // 司机班次费-添加

                this.Dictionarys.Add(180, 180);       // 运输设置-添加
                this.Dictionarys.Add(181, 181);       // 运输设置-编辑
                this.Dictionarys.Add(185, 185);       // 线路级表-添加
                this.Dictionarys.Add(190, 190);       // 国家-添加
                this.Dictionarys.Add(191, 191);       // 国家-编辑

                this.Dictionarys.Add(910, 910); // 合同章领用-申请-申请单.编辑后归还
            }
        }
    }
}

using System.Collections.Generic;

namespace 压矿
{
    public class Annex 
    {
        public int id;//每个附件单独的id
        public string name;//附件材料名称
        public string format;//附件材料格式（文档、压缩包等）
        public string remark;//备注
        //下面两个属性和附件文件夹一块传入
        public int? origin;//技术报告首附件指向的id
        public int? copy;//如果是当前id被复制的副本，则在此id记录原附件的信息
        /// <summary>
        /// Both lists start as null because nothing here creates them.
        /// </summary>
        public List<Annex> children;//子附件
        public List<string> files;//文件链接
    }
}

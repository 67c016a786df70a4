/*
 * Reads boundary-point coordinate files in a comma-separated text exchange format into Block
 * objects and shows them in two list views: block names on the left, the points of the selected
 * block on the right. The import handler parses the file, builds the blocks and passes them to
 * loadBlocks. loadBlocks replaces the shared blocks array and refills the name list in the same
 * order, and the selection handler relies on that order to map a list index back to a block. The
 * template button writes a built-in sample file as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace alrinia {
    public partial class CoordsCtrl : UserControl {
        /// <summary>
        /// Kept index-aligned with the items of listBlocks; loadBlocks is the only place in this
        /// file that sets it.
        /// </summary>
        public Block[] blocks;
        public CoordsCtrl() {
            InitializeComponent();
        }

        /// <summary>
        /// Clears before adding, so each call fully replaces the list; an empty array leaves it
        /// empty.
        /// </summary>
        public void loadBlocks(Block[] list) {
            this.blocks = list;
            this.listBlocks.Items.Clear();
            foreach (Block block in blocks) {
                this.listBlocks.Items.Add(new ListViewItem(block.name));
            }
        }

        private void btImportCoords_Click(object sender, EventArgs e) {
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                string fileName = ofd.FileName;
                string[] lines = System.IO.File.ReadAllLines(fileName);
                List<Block> blockList = new List<Block>();
                Block block = null;
                List<List<double[]>> rings = null;
                // Reset to "" for each block so the block's first point always opens a new ring.
                string preRingNo = "";
                // Lines before the "[地块坐标]" header, such as the attribute section, are skipped
                // because this stays false until that header is seen.
                bool begin = false;
                foreach (string line in lines) {
                    if (line.Trim() == "[地块坐标]") {
                        begin = true;
                        continue;
                    }
                    if (begin && line.Trim() != "") {
                        // A line ending in "@" starts a block, so the previous block's ring lists
                        // are first frozen into jagged arrays and stored. The name is the fourth
                        // comma field: in "32,3.5715,18,地块1,面,...,@" that is "地块1".
                        if (line.Trim().EndsWith("@")) {
                            if (block != null) {
                                List<double[][]> cs = new List<double[][]>();
                                foreach (List<double[]> ring in rings) {
                                    cs.Add(ring.ToArray());
                                }
                                block.rings = cs.ToArray();
                                blockList.Add(block);
                            }
                            block = new Block();
                            block.name = line.Trim().Split(',')[3];
                            rings = new List<List<double[]>>();
                            preRingNo = "";
                        } else {
                            string[] cs = line.Trim().Split(',');
                            string ringNo = cs[1].Trim();
                            // A ring starts whenever the ring field differs from the previous
                            // point line's, so ring fields 1,1,2,1 give three rings, not two.
                            if (preRingNo != ringNo) {
                                rings.Add(new List<double[]>());
                                preRingNo = ringNo;
                            }
                            rings.LastOrDefault().Add(new double[] { Convert.ToDouble(cs[3]), Convert.ToDouble(cs[2]) });
                        }
                    }
                }
                // The last block has no following "@" line to close it, so it is stored here after
                // the loop.
                if (block != null) {
                    List<double[][]> cs = new List<double[][]>();
                    foreach (List<double[]> ring in rings) {
                        cs.Add(ring.ToArray());
                    }
                    block.rings = cs.ToArray();
                    blockList.Add(block);
                }
                loadBlocks(blockList.ToArray());
            }
        }

        private void listBlocks_SelectedIndexChanged(object sender, EventArgs e) {
            if (this.listBlocks.SelectedIndices.Count > 0) {
                // Only the first selected row is used; multi-select is not turned off here.
                int numIndex = this.listBlocks.SelectedIndices[0];
                var block = this.blocks[numIndex];
                this.listCoords.Items.Clear();
                if (block.rings.Count() > 0) {
                    // i numbers rings and j numbers points; both start at 1 and j is not reset
                    // between rings, so points are numbered through the whole block.
                    int i = 1;
                    int j = 1;
                    foreach (double[][] ring in block.rings) {
                        foreach (double[] point in ring) {
                            ListViewItem item = new ListViewItem(j.ToString());
                            item.SubItems.Add(i.ToString());
                            // Columns show point number, ring number, then point[0] and point[1]
                            // in the order the import stored them.
                            item.SubItems.Add(point[0].ToString());
                            item.SubItems.Add(point[1].ToString());
                            this.listCoords.Items.Add(item);
                            j++;
                        }
                        i++;
                    }
                }
            }
        }

        private void btCoordsTemplate_Click(object sender, EventArgs e) {
            if (this.sfd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                System.IO.File.WriteAllText(this.sfd.FileName, CoordsTemplate, Encoding.UTF8);
            }
        }

        /// <summary>
        /// Sample file in the layout the import parser expects: an attribute section, the "[地块坐标]"
        /// header, then two blocks, each with an "@" header line followed by point lines.
        /// </summary>
        string CoordsTemplate = @"[属性描述]
格式版本号=1.01版本
数据产生单位=某单位
数据产生日期=2011-5-8
坐标系=80国家大地坐标系
几度分带=3
投影类型=高斯克吕格
计量单位=米
带号=37
精度=0.001
转换参数=,,,,,,
[地块坐标]
32,3.5715,18,地块1,面,F—49—76—(60),某某项目,,@
J1,1,2400210.260,37364749.913
J2,1,2400179.652,37364812.969
J3,1,2400155.959,37364843.340
J4,1,2400101.628,37364820.162
J5,1,2400078.948,37364822.654
J6,1,2400066.487,37364821.906
J7,1,2400060.506,37364837.109
J8,1,2400057.515,37364843.589
J9,1,2400072.469,37364856.300
J10,1,2400070.059,37364904.840
J11,1,2400039.443,37364898.398
J12,1,2399985.182,37364870.349
J13,1,2399964.980,37364866.342
J14,1,2399949.687,37364859.731
J15,1,2399919.489,37364833.926
J16,1,2399917.128,37364829.698
J17,1,2399893.300,37364807.572
J18,1,2399915.756,37364795.273
J19,1,2399909.332,37364781.602
J20,1,2399940.683,37364760.628
J21,1,2399951.344,37364779.538
J22,1,2399958.869,37364772.259
J23,1,2399981.825,37364792.482
J24,1,2399993.755,37364805.743
J25,1,2400023.827,37364776.702
J26,1,2400025.393,37364770.531
J27,1,2400017.553,37364759.860
J28,1,2400061.503,37364727.699
J29,1,2400028.086,37364682.994
J30,1,2400104.111,37364645.530
J31,1,2400156.301,37364712.210
J1,1,2400210.260,37364749.913
10,3.5715,18,地块2,面,F—49—76—(60),某某项目,,@
J1,1,2400210.260,37364749.913
J2,1,2400179.652,37364812.969
J3,1,2400155.959,37364843.340
J4,1,2400101.628,37364820.162
J5,1,2400078.948,37364822.654
J6,1,2400066.487,37364821.906
J7,1,2400060.506,37364837.109
J8,1,2400057.515,37364843.589
J9,1,2400072.469,37364856.300
J1,1,2400210.260,37364749.913";
    }

    /// <summary>
    /// rings is indexed ring, then point, then coordinate, with each point holding the two values
    /// in the order the import stored them.
    /// </summary>
    public class Block {
        public string name { get; set; }
        public double[][][] rings { get; set; }
        public SpatialReference spatialReference { get; set; }
    }
    public class SpatialReference {
        public int wkid { get; set; }
    }
    public class Coord {
        public string dh { get; set; }
        public int qh { get; set; }
        public double x { get; set; }
        public double y { get; set; }
    }
}

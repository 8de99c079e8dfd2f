/*
 * Groups two camera lists for video track playback, one of waybill cameras and one of intersection
 * cameras.
 */
using System.Collections.Generic;

namespace Midero.Entity
{  /// <summary>
   /// 视频轨迹回放实体
   /// </summary>
    public class CameraPlay
    {
        /// <summary>
        /// Both lists start empty rather than null, though the public setters can still replace
        /// them.
        /// </summary>
        public CameraPlay()
        {
            cameraWaybillList = new List<CameraDetail>();
            vcrs = new List<CameraEntityNew>();
        }
        /// <summary>
        /// 运单摄像头数据（和路口摄像头取并集重新去重）
        /// </summary>
        public List<CameraDetail> cameraWaybillList { get; set; }

        /// <summary>
        /// 路口摄像头数据（和运单摄像头取并集重新去重）
        /// </summary>
        public List<CameraEntityNew> vcrs { get; set; }

    }
}

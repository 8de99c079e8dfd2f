/*
 * Builds DevExpress charts: a caller creates each series with SetSeries, can color bar series with
 * SetSeriesColor, then installs them with AddSeries and sets the heading with AddTitle.
 */
using DevExpress.XtraCharts;
using System.Collections.Generic;

namespace Midero.Client.Common
{
   public class ChartHelper
    {
        public void AddTitle(ChartControl chartControl, string titleName)
        {
            //标题 
            ChartTitle chartTitle = new ChartTitle();
            chartTitle.Text = titleName;//标题名称 
            chartTitle.TextColor = System.Drawing.Color.FromArgb(153, 204, 0);//标题颜色 
            chartTitle.Indent = 0;//表示图表标题和绘制区域之间的间距（以像素为单位） 
            chartTitle.Dock = ChartTitleDockStyle.Top;//表示标题位置 （放置于顶部） 
            chartTitle.Alignment = System.Drawing.StringAlignment.Center;//表示标题对齐方式（这里设置为居中） 
            // Existing titles are removed first, so the chart ends with exactly this one title.
            chartControl.Titles.Clear();
            chartControl.Titles.Add(chartTitle);//给图表添加标题 
        }

        public Series SetSeries(string name, object data, string xName, string yName, ViewType viewType = ViewType.Bar)
        {
            Series series = new Series(name, viewType);
            series.DataSource = data;
            // Arguments are read from the xName member as categories, and values from the single
            // yName member as numbers.
            series.ArgumentScaleType = ScaleType.Qualitative;
            series.ArgumentDataMember = xName;
            series.ValueScaleType = ScaleType.Numerical;
            series.ValueDataMembers.AddRange(new string[] { yName });
            series.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;

            return series;
        }

        public void SetSeriesColor(Series series,System.Drawing.Color color, FillMode fillMode = FillMode.Solid)
        {
            // Views that are not bar views are left unchanged, so color has no effect on a line
            // series, for example.
            if (series.View is BarSeriesView)
            {
                ((BarSeriesView)series.View).FillStyle.FillMode = fillMode;
                series.View.Color = color;
            }
            
        }


        public void AddSeries(ChartControl chartControl, params Series[] series)
        {
            // All earlier series are removed, so each call replaces the chart's content with only
            // the series passed in.
            chartControl.Series.Clear();
            foreach (var item in series)
            {
                chartControl.Series.Add(item);
            }
        }
    }
}

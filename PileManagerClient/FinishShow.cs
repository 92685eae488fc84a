/*
 * A progress dialog whose bar and label are set by SetPageProcess and FinishedSet. Each method
 * reposts itself onto the UI thread when called from elsewhere. FinishShow2 and ProcessShow reuse
 * it unchanged.
 */
using System;
using System.Windows.Forms;

namespace PileManagerClient
{
    /// <summary>
    /// 导出、打印进度窗口。SetPageProcess和FinishedSet可在工作线程中调用。
    /// </summary>
    public partial class FinishShow : Form
    {
        public FinishShow()
        {
            InitializeComponent();
        }

        public void SetPageProcess(int index, int count)
        {
            if (InvokeRequired)
            {
                // BeginInvoke returns without waiting, so the worker is never blocked and the
                // posted updates run in the order they were sent.
                BeginInvoke(new Action(() => SetPageProcess(index, count)));
                return;
            }
            // A Maximum of at least 1 and a Value clamped into 0..Maximum keep ProgressBar from
            // throwing: index 7 with count 5 shows a full bar while the label reads 7 / 5.
            progressBar1.Maximum = Math.Max(count, 1);
            progressBar1.Value = Math.Max(0, Math.Min(index, progressBar1.Maximum));
            labelProcess.Text = string.Format("{0} / {1}", index, count);
        }

        public void FinishedSet()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(FinishedSet));
                return;
            }
            progressBar1.Value = progressBar1.Maximum;
            labelProcess.Text = "完成(Finished)";
        }
    }

    /// <summary>
    /// 图片输出进度窗口
    /// </summary>
    public class FinishShow2 : FinishShow
    {
    }

    /// <summary>
    /// 统计导出进度窗口
    /// </summary>
    public class ProcessShow : FinishShow
    {
    }
}

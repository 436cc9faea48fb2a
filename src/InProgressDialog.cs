/*
 * Runs a progress form on its own background thread and lets the calling thread drive it. Show
 * starts that thread and blocks until the form is first activated, so _form is set before callers
 * use it. Each later call is marshalled onto the form's thread with Invoke and skipped while _form
 * is null. Close asks the form to close and joins the thread, after which Run clears _form.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace IXVERIO
{
    /// <summary>
    /// ダイアログを別スレッドで表示するクラス
    /// </summary>
    public class InProgressDialog : IDisposable
    {
        /// <summary>
        /// 進行状況フォーム
        /// </summary>
        private volatile InProgressForm _form;

        /// <summary>
        /// 表示開始イベント
        /// </summary>
        private ManualResetEvent _startEvent = null;

        /// <summary>
        /// 初期表示フラグ
        /// </summary>
        private bool _showed = false;

        /// <summary>
        /// ダイアログ用スレッド
        /// </summary>
        private Thread _thread = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InProgressDialog()
        {
            _showed = false;
        }

        /// <summary>
        /// 別スレッドで進行状況フォームを起動する
        /// </summary>
        private void Run()
        {
            // The form is created on the dialog thread so its window belongs there, and ShowDialog
            // runs that thread's message loop until the form closes.
            using (InProgressForm form = new InProgressForm())
            {
                _form = form;
                _form.Activated += new EventHandler(_form_Activated);
                _form.ShowDialog();
            }
            // usingで破棄したフォームは呼び出させない
            _form = null;
        }

        /// <summary>
        /// 進行状況フォームを表示する
        /// </summary>
        public void Show()
        {
            // 表示済みの場合には何もしない
            if (_showed) { return; }
            // The flag is set before the thread starts and is never reset, so Show can start only
            // one dialog thread per instance.
            _showed = true;
            _startEvent = new ManualResetEvent(false);
            _thread = new Thread(new ThreadStart(Run));
            // A background thread does not keep the process alive if the dialog is still open at
            // exit.
            _thread.IsBackground = true;
            // Windows Forms windows need a single-threaded apartment thread.
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
            // Activated発生を待機する
            _startEvent.WaitOne();
        }

        /// <summary>
        /// 進行状況フォームを閉じる
        /// </summary>
        public void Close()
        {
            // Does nothing if Show was never called or the form has already closed.
            if (_form != null)
            {
                // フォームにCloseメソッドを呼び出させる
                _form.Invoke(new MethodInvoker(_form.Close));
                // Runのusingでフォームが破棄されるまで待つ
                _thread.Join();
            }
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
            if (_form != null)
            {
                // Disposal is marshalled onto the form's own thread, the same as every other call
                // on the form.
                _form.Invoke(new MethodInvoker(_form.Dispose));
            }
            if (_startEvent != null)
            {
                _startEvent.Close();
            }
        }

        private delegate void ProgSettingDelg(int max);

        /// <summary>
        /// 全体プログレスバーの初期化
        /// </summary>
        /// <param name="max">プログレスバーの最大値</param>
        public void AllProgressSetting(int max)
        {
            if (_form != null)
            {
                // フォームにプログレスバー設定をさせる
                _form.Invoke(new ProgSettingDelg(_form.AllProgressSetting), max);
            }
        }

        /// <summary>
        /// 全体プログレスバーの更新
        /// </summary>
        public void AllProgressStep()
        {
            if (_form != null)
            {
                // フォームにプログレスバーの進捗値を更新させる
                _form.Invoke(new MethodInvoker(_form.AllProgressInc));
            }
        }

        private delegate DialogResult WrnMsgDelg();

        /// <summary>
        /// メッセージの表示
        /// </summary>
        public DialogResult CyoufukuMsg()
        {
            DialogResult ret;
            // Cancel is the result whenever no form is showing.
            ret = DialogResult.Cancel;
            if (_form != null)
            {
                // Invoke blocks until WrnMsg returns on the dialog thread and hands back its
                // result as an object, which is cast back here.
                ret = (DialogResult)_form.Invoke(new WrnMsgDelg(_form.WrnMsg));
            }
            return ret;
        }

        /// <summary>
        /// ダイアログのActiveイベントイベントハンドラ
        /// </summary>
        public void _form_Activated(object sender, EventArgs e)
        {
            // The handler detaches after the first activation, so later reactivations do not set
            // the start event again.
            _form.Activated -= new EventHandler(_form_Activated);
            _startEvent.Set();
        }
    }
}

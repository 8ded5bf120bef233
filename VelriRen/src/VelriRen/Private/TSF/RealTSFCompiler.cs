using System;
using System.Windows.Forms;
using VelriRen;
using System.Runtime.InteropServices;
using WelvoVan;

namespace VelriRen.Private.TSF
{
    /// <summary>
    /// Реальный компилятор TSF
    /// </summary>
    public class RealTSFCompiler : IDisposable
    {
        /// <summary>
        /// Компилятор
        /// </summary>
        private CRealCompiler m_compiler;

        /// <summary>
        /// Проверяет Dispose
        /// </summary>
        private void CheckDisposed()
        {
            // m_compiler is null both before InitCompiler and after Dispose, so calls made before
            // initialisation also throw ObjectDisposedException.
            if (m_compiler == null)
                throw new ObjectDisposedException(this.GetType().ToString());
        }

        /// <summary>
        /// Инициализация и открытие
        /// </summary>
        /// <param name="outputWindow">окно вывода</param>
        /// <param name="srcFileWindow">окно исходного файла</param>
        /// <param name="include_x_Window">окно include-файлов</param>
        public void InitCompiler(IntPtr outputWindow, IntPtr srcFileWindow, IntPtr include_x_Window)
        {
            // Releases any previous instance, so at most one COM compiler is held.
            Dispose();
            
            m_compiler = new CRealCompiler();

            // Window handles are passed as 32-bit values.
            m_compiler.InitCompiler((Int32)outputWindow, (Int32)srcFileWindow, (Int32)include_x_Window, 0);
            return;
        }

        /// <summary>
        /// Компиляция
        /// </summary>
        /// <param name="mailFile">основной файл</param>
        /// <param name="includeGDir">инклюдный каталог g-файлов</param>
        /// <param name="errorFile">файл с ошибкой</param>
        /// <param name="errorString">строка с ошибкой</param>
        /// <returns>true - если были ошибки</returns>
        public bool Compile(string mailFile, string includeGDir, out string errorFile, out int errorString)
        {
            CheckDisposed();
            // The ref arguments must be assigned before the call, so they start as empty and zero.
            errorFile = string.Empty;
            errorString = 0;
            // The meaning is inverted: a nonzero result, and so true, means compilation reported
            // errors.
            return m_compiler.Compile(mailFile, includeGDir, ref errorFile, ref errorString) != 0;
        }

        /// <summary>
        /// Строка выходных данных
        /// </summary>
        public string OutputString
        {
            get {
                CheckDisposed();
                return m_compiler.OutputString;
            }
        }

        /// <summary>
        /// Освободить ресурсы
        /// </summary>
        public void Dispose()
        {
            if (m_compiler != null)
            {
                // DoneCompiler runs before the COM object is released. m_compiler is nulled, so a
                // second Dispose does nothing.
                m_compiler.DoneCompiler();
                if (Marshal.IsComObject(m_compiler)) Marshal.FinalReleaseComObject(m_compiler);
                m_compiler = null;
            }
        }
    }
}

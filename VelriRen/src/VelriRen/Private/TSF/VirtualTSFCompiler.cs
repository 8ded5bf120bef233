/*
 * Wraps a COM CVirtualCompiler. InitCompiler creates a fresh instance after disposing any earlier
 * one. CloseCompiler, GetErrorDescription, CompileSrcLine and Generator forward to that instance,
 * and each first calls CheckDisposed. Dispose calls DoneCompiler, releases the COM reference and
 * nulls the field, so a second Dispose does nothing.
 */
using System;
using System.Windows.Forms;
using VelriRen;
using System.Runtime.InteropServices;
using WelvoVan;

namespace VelriRen.Private.TSF
{
    /// <summary>
    /// Виртуальный компилятор TSF
    /// </summary>
    public class VirtualTSFCompiler : IDisposable
    {
        /// <summary>
        /// Компилятор
        /// </summary>
        private CVirtualCompiler m_compiler;

        /// <summary>
        /// Проверяет Dispose
        /// </summary>
        private void CheckDisposed()
        {
            // The field is null both before the first InitCompiler and after Dispose, so both
            // states throw ObjectDisposedException.
            if (m_compiler == null)
                throw new ObjectDisposedException(this.GetType().ToString());
        }

        /// <summary>
        /// Инициализация и открытие
        /// </summary>
        public bool InitCompiler(string root_path)
        {
            // Releases any earlier compiler, so calling InitCompiler again replaces it rather than
            // keeping two live instances.
            Dispose();
           
            m_compiler = new CVirtualCompiler();
           // The new instance is kept even when its InitCompiler returns false, so the other
           // members keep forwarding to it until Dispose.
           return m_compiler.InitCompiler(root_path, 0);
        }

        /// <summary>
        /// Закрыть компилятор
        /// </summary>
        public bool CloseCompiler()
        {
            CheckDisposed();
            // Close leaves the object alive; Dispose is still needed for DoneCompiler and the COM
            // release.
            return m_compiler.Close();
        }

        /// <summary>
        /// Получить сообщение об ошибке
        /// </summary>
        public string GetErrorDescription()
        {
            CheckDisposed();
            return m_compiler.GetErrorDescription();
        }

        /// <summary>
        /// Компилировать строку
        /// </summary>
        /// <param name="line">строка</param>
        /// <returns>false если ошибка</returns>
        public bool CompileSrcLine(string line)
        {
            CheckDisposed();
            return m_compiler.CompileSrcLine(line);
        }

        /// <summary>
        /// Генератор
        /// </summary>
        public string Generator
        {
            get
            {
                CheckDisposed();
                return m_compiler.Generator;
            }
            set
            {
                CheckDisposed();
                m_compiler.Generator = value;
            }
        }

        /// <summary>
        /// Освободить ресурсы
        /// </summary>
        public void Dispose()
        {
            if (m_compiler != null)
            {
                m_compiler.DoneCompiler();
                // FinalReleaseComObject is called only when the object is a runtime-callable
                // wrapper.
                if (Marshal.IsComObject(m_compiler)) Marshal.FinalReleaseComObject(m_compiler);
                m_compiler = null;
            }
        }
    }
}

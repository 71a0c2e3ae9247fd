using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Commons.GUI
{
    /// <summary>
    /// Popup modal que muestra el avance de una validación financiera mientras un BackgroundWorker habla con el
    /// servicio, y que el worker cierra al terminar. En un hilo con dispatcher de WPF es una ventana; sin él (un
    /// servicio, las pruebas) no abre ventana: ShowDialog hace de bucle modal y ejecuta en el hilo que espera los
    /// avisos que el worker publica (progreso, fin), en orden, hasta que uno de ellos lo cierra.
    /// </summary>
    public class ValidacionFinancieraPopup
    {
        private readonly BucleModal bucle;
        private readonly SynchronizationContext contextoAnterior;
        private object ventana;
        private bool? dialogResult;
        private volatile bool cerrado;
        private string mensaje = "";

        public ValidacionFinancieraPopup()
        {
            // El worker se crea después que el popup y toma el contexto del hilo para publicar sus avisos.
            if (Dispatcher.FromThread(Thread.CurrentThread) == null)
            {
                contextoAnterior = SynchronizationContext.Current;
                bucle = new BucleModal();
                SynchronizationContext.SetSynchronizationContext(bucle);
            }
        }

        public bool? DialogResult
        {
            get { return dialogResult; }
            set
            {
                dialogResult = value;
                if (ventana != null)
                    FijarResultadoVentana(value);
                else
                    Close();
            }
        }

        public bool? ShowDialog()
        {
            if (bucle == null)
                return MostrarVentana();
            try
            {
                while (!cerrado)
                    bucle.EjecutarSiguiente();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(contextoAnterior);
            }
            return dialogResult ?? false;
        }

        public void Close()
        {
            if (ventana != null)
            {
                CerrarVentana();
                return;
            }
            cerrado = true;
            if (bucle != null)
                bucle.Post(_ => { }, null);
        }

        public void SetMessage(string mensaje)
        {
            this.mensaje = mensaje;
            if (ventana != null)
                MostrarMensaje();
        }

        // Lo que toca WPF queda en estos métodos, que sólo corren donde hay dispatcher.
        private bool? MostrarVentana()
        {
            Window w = new Window
            {
                Title = "Validación financiera",
                Width = 380,
                SizeToContent = SizeToContent.Height,
                ResizeMode = ResizeMode.NoResize,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
                Content = new TextBlock { Text = mensaje, Margin = new Thickness(16), TextWrapping = TextWrapping.Wrap }
            };
            ventana = w;
            return w.ShowDialog();
        }

        private void FijarResultadoVentana(bool? valor)
        {
            ((Window)ventana).DialogResult = valor;
        }

        private void CerrarVentana()
        {
            ((Window)ventana).Close();
        }

        private void MostrarMensaje()
        {
            ((TextBlock)((Window)ventana).Content).Text = mensaje;
        }

        private class BucleModal : SynchronizationContext
        {
            private readonly BlockingCollection<Action> avisos = new BlockingCollection<Action>();

            public override void Post(SendOrPostCallback d, object state)
            {
                avisos.Add(() => d(state));
            }

            public void EjecutarSiguiente()
            {
                avisos.Take()();
            }
        }
    }
}

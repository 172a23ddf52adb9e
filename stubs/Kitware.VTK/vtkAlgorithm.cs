// Stand-in for VTK's vtkAlgorithm: a pipeline filter; Update runs it on its input data, or on the output of the filter its input is connected to (updated first).
namespace Kitware.VTK
{
    public abstract class vtkAlgorithm
    {
        private vtkDataObject m_InputData;
        private vtkAlgorithmOutput m_InputConnection;

        internal vtkDataObject Output { get; private set; }

        public void SetInputData(vtkDataObject input)
        {
            m_InputData = input;
            m_InputConnection = null;
        }

        public void SetInputConnection(vtkAlgorithmOutput input)
        {
            m_InputConnection = input;
            m_InputData = null;
        }

        public vtkAlgorithmOutput GetOutputPort() { return new vtkAlgorithmOutput(this); }

        public virtual void Update()
        {
            vtkDataObject input = m_InputData;
            if (m_InputConnection != null)
            {
                m_InputConnection.Producer.Update();
                input = m_InputConnection.Producer.Output;
            }
            Output = RequestData(input);
        }

        // Makes the filter's output from its input.
        protected abstract vtkDataObject RequestData(vtkDataObject input);
    }
}

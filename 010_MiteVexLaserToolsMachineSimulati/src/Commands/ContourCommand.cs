/*
 * Generic base for the contour commands. It passes the caller's names and status-bar text on to
 * AContourCommand and exposes the untyped ContourOp as this command's own operation type. The
 * first constructor passes a null CAM object.
 */
using MiteVex.LaserTools.CAM;
using MiteVex.LaserTools.CAM.Operations;
using MiteVex.LaserTools.Core.Commands;
using MiteVex.LaserTools.Core.UI;
using System;

namespace MiteVex.LaserTools.MachineSimulation.Commands
{
    public abstract class ContourCommand<TOperation> : AContourCommand where TOperation : ContourOperation
    {
        public ContourCommand(string jobDispName, string jobFullName, string statusBarText) 
            : this(null, jobDispName, jobFullName, statusBarText)
        { }
        public ContourCommand(Object camObject, string jobDispName, string jobFullName, string statusBarText) 
            : base(camObject, jobDispName, jobFullName, statusBarText)
        {
        }
        public TOperation Operation
        {
            // Returns null when ContourOp is empty or holds an operation that is not a TOperation.
            get => ContourOp as TOperation;
            set => ContourOp = value;
        }
    }
}

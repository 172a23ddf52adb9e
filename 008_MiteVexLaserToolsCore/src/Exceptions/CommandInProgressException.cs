/*
 * Exception carrying the command that was already running, so a caller can inspect or report it.
 */
using System;
using MiteVex.LaserTools.Core.Commands;

namespace MiteVex.LaserTools.Core.Exceptions {

    public class CommandInProgressException : Exception {
        public CommandInProgressException(ACommand cmd) {
            ActiveCommand = cmd;
        }

        public ACommand ActiveCommand { get; private set; }
    }
}

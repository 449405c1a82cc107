/*
 * Carries one prescription notification's outcome to handlers: the request, plus a response on
 * success or an error on failure.
 */
using System;
using PrescriptionHelper.Models;

namespace PrescriptionHelper
{
    public class NotifyPrescriptionEventArgs : EventArgs
    {
        public bool Result { get; set; }
        public PrescriptionModuleRequest PrescriptionModuleRequest { get; set; }
        public PrescriptionModuleResponse PrescriptionModuleResponse { get; set; }
        public OperationError Error { get; set; }
    }
}

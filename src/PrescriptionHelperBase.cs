/*
 * Runs a prescription notification in the background and reports its outcome through events.
 * NotifyPrescriptionAsync queues the subclass's DoNotifyPrescriptionAsync on a task, and the
 * protected helpers let a subclass raise the success, faulted and completed events. Handlers run
 * on whichever thread calls those helpers, not the thread that started the request.
 */
using System;
using System.Threading.Tasks;
using PrescriptionHelper.Models;

namespace PrescriptionHelper
{
    public abstract class PrescriptionHelperBase
    {
        public event EventHandler<NotifyPrescriptionEventArgs> PrescriptionNotificationSuccess;
        public event EventHandler<NotifyPrescriptionEventArgs> PrescriptionNotificationFaulted;
        public event EventHandler ProcessCompleted;


        protected abstract void DoNotifyPrescriptionAsync(PrescriptionModuleRequest prescriptionRequest);

        public PrescriptionHelperBase()
        {
        }

        public void NotifyPrescriptionAsync(PrescriptionModuleRequest prescriptionRequest)
        {
            // The task is neither kept nor awaited, so the call returns at once and the caller
            // learns the outcome only through the events.
            Task.Factory.StartNew(() => DoNotifyPrescriptionAsync(prescriptionRequest));
        }


        protected void NotifyNotificationFaulted(PrescriptionModuleRequest originalRequest, OperationError operationError)
        {
            PrescriptionNotificationFaulted?.Invoke(this, new NotifyPrescriptionEventArgs
            {
                Result = false,
                PrescriptionModuleRequest = originalRequest,
                Error = operationError
            });
        }

        protected void NotifyNotificationSuccess(PrescriptionModuleRequest originalRequest, PrescriptionModuleResponse response)
        {
            PrescriptionNotificationSuccess?.Invoke(this, new NotifyPrescriptionEventArgs
            {
                Result = true,
                PrescriptionModuleRequest = originalRequest,
                PrescriptionModuleResponse = response
            });
        }

        protected void NotifyCompleted()
        {
            // Passes null rather than EventArgs.Empty, so handlers must not dereference the args.
            ProcessCompleted?.Invoke(this, null);
        }
    }
}

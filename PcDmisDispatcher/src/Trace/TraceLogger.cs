using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using PcDmisDispatcher.Error;

namespace PcDmisDispatcher.Trace
{
    public class TraceLogger : IDisposable
    {
        TextWriterTraceListener traceWriter;

        public TraceLogger(DirectoryInfo rootDir, string name, bool fromRevId)
        {
#if TRACE
            if (fromRevId)
            {
                CreateTraceFromRevisionId(rootDir, name);
            }
            else
            {
                CreateTraceFromFileName(rootDir, name);
            }
#endif
        }

        public void Dispose()
        {
#if TRACE
            traceWriter.Dispose();
#endif
        }

        public void AddTrace(String message, int objectId)
        {
            string messageWithId = message + " Id_" + objectId.ToString();
            AddTraceWithDate(messageWithId);
        }

        public void AddTrace(String message, System.Guid objectGuid)
        {
            string messageWithGuid = message + " Guid_" + objectGuid.ToString();
            AddTraceWithDate(messageWithGuid);
        }

        public void AddTrace(ErrorCodesEnum errorCode)
        {
            string message = ErrorCodesEnumToString(errorCode);
            AddTraceWithDate(message);
        }

        public void AddTrace(ErrorCodesEnum errorCode, int objectId)
        {
            string messageWithId = ErrorCodesEnumToString(errorCode) + " Id_" + objectId.ToString();
            AddTraceWithDate(messageWithId);
        }

        public void AddTrace(ErrorCodesEnum errorCode, System.Guid objectGuid)
        {
            string messageWithGuid = ErrorCodesEnumToString(errorCode) + " Guid_" + objectGuid.ToString();
            AddTraceWithDate(messageWithGuid);
        }

        public void AddTrace(String message)
        {
            AddTraceWithDate(message);
        }

        private void AddTraceWithDate(string message)
        {
#if TRACE
            System.Diagnostics.Trace.Write(message + "  ----  " + DateTime.Now.ToString("dddd, d MMM, yyyy 'at' HH:mm"));
            System.Diagnostics.Trace.Write("\n");
            System.Diagnostics.Trace.Flush();
#endif
        }

        private void CreateTraceFromRevisionId(DirectoryInfo rootDir, string revisionId)
        {
            if(!rootDir.Exists)
            {
                rootDir.CreateSubdirectory(rootDir.FullName);
            }

            string fileName = revisionId.Replace(':', '_');
            fileName = fileName.Replace('-', '_');

            System.IO.Stream traceStream = System.IO.File.Create(rootDir.FullName + "\\" + fileName + ".txt");
            traceWriter = new TextWriterTraceListener(traceStream);
            System.Diagnostics.Trace.Listeners.Add(traceWriter);
        }

        private void CreateTraceFromFileName(DirectoryInfo rootDir, string fileName)
        {
            if (!rootDir.Exists)
            {
                rootDir.CreateSubdirectory(rootDir.FullName);
            }
            System.IO.Stream traceStream = System.IO.File.Create(rootDir.FullName + "\\" + fileName + ".txt");
            traceWriter = new TextWriterTraceListener(traceStream);
            System.Diagnostics.Trace.Listeners.Add(traceWriter);
        }

        private String ErrorCodesEnumToString(ErrorCodesEnum errorCode)
        {
            String resultString = "";
            switch (errorCode)
            {
                case ErrorCodesEnum.UnmanagedToleranceType:
                    resultString = "Unmanaged Tolerance Type";
                    break;

                case ErrorCodesEnum.UnmanagedFeatureToSizeToleranceCombination:
                    resultString = "Unmanaged Feature To Size Tolerance Combination";
                    break;

                case ErrorCodesEnum.UnmanagedFeature:
                    resultString = "Unmanaged Feature Type";
                    break;

                case ErrorCodesEnum.UnmanagedSurfaceFeature:
                    resultString = "Unmanaged Surface Type";
                    break;

                case ErrorCodesEnum.MetilFromGuidImportError:
                    resultString = "Metil From Guid Import Error";
                    break;

                case ErrorCodesEnum.AnaysisFromGuidImportError:
                    resultString = "Analysis From Guid Import Error";
                    break;

                case ErrorCodesEnum.MetilFromFileImportError:
                    resultString = "Metil From File Import Error";
                    break;

                case ErrorCodesEnum.AnalysisFromFileImportError:
                    resultString = "Analysis From File Import Error";
                    break;

                case ErrorCodesEnum.ProbeListAsyncImportError:
                    resultString = "Probe List Async Import Error";
                    break;
                case ErrorCodesEnum.MoveToSafePositionError:
                    resultString = "Move To Safe Position Error";
                    break;
                case ErrorCodesEnum.MetilDocumentNullError:
                    resultString = "Metil Document Null Error";
                    break;
                case ErrorCodesEnum.AnalysisDocumentNullError:
                    resultString = "Analysis Document Null Error";
                    break;
                case ErrorCodesEnum.MetilEmptyError:
                    resultString = "Metil Document Empty Error";
                    break;
                case ErrorCodesEnum.AnalysisEmptyError:
                    resultString = "Analysis Document Empty Error";
                    break;
                case ErrorCodesEnum.ActiveProgramError:
                    resultString = "No Active Program Error";
                    break;
                case ErrorCodesEnum.GDTStandardError:
                    resultString = "GDT Standard is not ASME";
                    break;
                default:
                    resultString = "Metil Import Error";
                    break;
            }
            return resultString;
        }
    }
}

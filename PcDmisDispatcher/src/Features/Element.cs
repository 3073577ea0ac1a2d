/*
 * Base class for features that convert to and from PC-DMIS commands; it holds the enabled state,
 * an identifier, the part program and a map from IDs to commands. Its conversion, creation, clone
 * and compare members throw NotSupportedException unless a subclass overrides them. Only
 * ToPcdmisCommand does work, marking the command when the element is enabled.
 */
using PCDLRN;
using PcDmisDispatcher.Interfaces;
using System;
using System.Collections.Generic;
using CruiserScript.Constants;
using static CruiserScript.Constants.CruiserConstants;
namespace PcDmisDispatcher.Features
{
    public class Element : ICloneable, IComparable, IPCDCommandConvertable, IPCDCommandCreatable
    {
        #region Constants
        public const double epsilon = 0.010;
        /// <summary>
        /// Always true; AddOnlyIfEnabled exposes it read-only and nothing here changes it.
        /// </summary>
        private readonly bool addOnlyIfEnabled = true;
        #endregion

        #region Local Members
        private bool disabled;
        private string cruiserId;
        private PartProgram partProgram;
        private Dictionary<string, Command> pcDmisToCruiserIdsMap = null;
        /// <summary>
        /// UID returns this fixed value for every element unless a subclass overrides it, and
        /// setting UID throws.
        /// </summary>
        private static string NullGuid = "FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF";
        #endregion

        #region Properties
        public Dictionary<string, Command> PcDmisToCruiserIdsMap
        {
            get { return pcDmisToCruiserIdsMap; }
            set { pcDmisToCruiserIdsMap = value; }
        }
        public PartProgram PartProgram
        {
            get { return partProgram; }
            set { partProgram = value; }
        }
        public bool Disabled
        {
            get { return disabled; }
            set { disabled = value; }
        }
        public string CruiserId
        {
            get { return cruiserId; }
            set { cruiserId = value; }
        }
        public bool AddOnlyIfEnabled { get { return addOnlyIfEnabled; } }
        public string InputCalculation { get; set; }
        public string OutputCalculation { get; set; }
        public virtual string ID { get; set; }
        public virtual string UID { get { return NullGuid; } set { throw new NotSupportedException(); } }
        #endregion

        #region IPCDCommandCreatable
        /// <summary>
        /// Subclasses override this to name the command types they handle; reading it on the base
        /// throws.
        /// </summary>
        public virtual List<OBTYPE> SupportedCommandTypes { get { throw new NotSupportedException(); } }
        public virtual Command CreateCommand(PartProgram _partProgram)
        {
            throw new NotSupportedException();
        }
        public virtual Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region IPCDCommandConvertable
        public virtual bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }
        public virtual bool ToPcdmisCommand(ref Command cmd)
        {
            // The command's Marked flag is the inverse of Disabled, so an enabled element gives a
            // marked command.
            cmd.Marked = !this.Disabled;
            return true;
        }
        #endregion
        #region ICloneable Members

        public virtual object Clone()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region IComparable Members

        public virtual int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Looks refId up in the map and returns the mapped command's ID. A missing map or a
        /// missing key returns refId unchanged.
        /// </summary>
        public string GetCommandNameByCommandId(string refId)
        {
            if (PcDmisToCruiserIdsMap == null)
            {
                return refId;
            }

            Command cmd;
            if (PcDmisToCruiserIdsMap.TryGetValue(refId, out cmd))
            {
                return cmd.ID;
            }
            return refId;
        }
        #endregion
    }
}

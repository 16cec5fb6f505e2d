/*
 * Options record for OBJ export, with material output switches, an up-axis Orientation and a Block
 * name.
 */
using System;

namespace BriteMex {
    [Serializable]
    public struct ExportObjParams {
        public AcisQuality AcisQuality;
        public double DefaultNormalSmoothness;
        public System.Collections.ObjectModel.ReadOnlyCollection<string> Entities;
        public bool DuplicateDoubleSided;
        public bool AlwaysExportUVs;
        public bool NoMaterials;
        public bool AddMaterialInfo;
        /// <summary>
        /// Z_Up is 0, so a default-initialized record uses Z_Up.
        /// </summary>
        public BriteMex.ObjOrientation Orientation;
        public string Block;
    }
}

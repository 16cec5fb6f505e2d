/*
 * Holds process-wide two-way lookup tables between native pointers and the managed components and
 * arrays built from them, with the reverse maps giving an Int32 for each managed object. The
 * managed-keyed maps use default equality, which for arrays means reference identity, so an
 * equal-content copy is a separate key; all are plain shared Dictionary instances, so concurrent
 * use needs outside locking.
 */
using System;
using System.Collections.Generic;

namespace BriteMex
{
  class GeoCache
  {
    public static Dictionary<NativeComponentPtr, GeComponent> managedComponents = new Dictionary<NativeComponentPtr, GeComponent>();
    public static Dictionary<NativeVec3ArrayPtr, GeVec3f[]> managedVec3Arrays = new Dictionary<NativeVec3ArrayPtr, GeVec3f[]>();
    public static Dictionary<NativeVec2ArrayPtr, GeVec2f[]> managedVec2Arrays = new Dictionary<NativeVec2ArrayPtr, GeVec2f[]>();
    public static Dictionary<NativeIntArrayPtr, Int32[]> managedIntArrays = new Dictionary<NativeIntArrayPtr, Int32[]>();

    public static Dictionary<GeComponent, Int32> nativeComponents = new Dictionary<GeComponent, Int32>();
    public static Dictionary<GeVec3f[], Int32> nativeVec3Arrays = new Dictionary<GeVec3f[], Int32>();
    public static Dictionary<GeVec2f[], Int32> nativeVec2Arrays = new Dictionary<GeVec2f[], Int32>();
    public static Dictionary<Int32[], Int32> nativeIntArrays = new Dictionary<Int32[], Int32>();
  }
}

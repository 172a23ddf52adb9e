// Stand-in for devDept Eyeshot's Surrogate: the serializable form of an object: it converts to and from the object.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;


namespace devDept.Serialization
{
    public abstract class Surrogate<T>
    {
        protected Surrogate() { }
        protected Surrogate(T obj) { CopyDataFromObject(obj); }

        protected abstract T ConvertToObject();
        protected abstract void CopyDataToObject(T obj);
        protected abstract void CopyDataFromObject(T obj);
    }
}

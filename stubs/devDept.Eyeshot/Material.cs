// Stand-in for devDept Eyeshot's Material: a named surface material (colours and factors).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    public class Material
    {
        public Material(string name) { Name = name; }
        public Material(string name, Color diffuse) : this(name) { Diffuse = diffuse; }
        public Material(string name, Color ambient, Color diffuse, Color specular, float shininess, float reflectivity) : this(name, diffuse)
        {
            Ambient = ambient; Specular = specular; Shininess = shininess; Reflectivity = reflectivity;
        }

        public string Name { get; set; }
        public Color Ambient { get; set; } = Color.Gray;
        public Color Diffuse { get; set; } = Color.Gray;
        public Color Specular { get; set; } = Color.White;
        public float Shininess { get; set; }
        public float Reflectivity { get; set; }
        public float Transparency { get; set; }
    }
}

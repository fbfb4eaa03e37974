global using System.ComponentModel;
global using System.ComponentModel.DataAnnotations;
global using Rendanix.Extension;
global using Rendanix.Model;
global using Rendanix.Model.Request;

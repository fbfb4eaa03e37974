global using Mapster;
global using Microsoft.EntityFrameworkCore;
global using Rendanix.Extension;
global using Rendanix.Model;
global using Rendanix.Model.Request;
global using Rendanix.Reimbursement.Entities;
global using Rendanix.Reimbursement.Request;
global using Rendanix.Reimbursement.Response;

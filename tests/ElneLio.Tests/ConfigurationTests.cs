/*
 * Tests for three things: how list view models react to entity change messages, the product
 * picker's cancel command, and the image service client run against a local HTTP listener. The
 * view models are built without running their constructors. Private OnMessage handlers are reached
 * through reflection. Each image-service test starts a fixture listener on a free local port and
 * points an AzureImageService at its address. It then checks both what the service sent to the
 * listener and what the service returned.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Data.Entities;
using ElneLio.Services;
using ElneLio.UIClasses;
using ElneLio.ViewModels;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ElneLio.Tests
{
    public class ConfigurationTests
    {
        #region Stock list

        /// <summary>
        /// The view model is made without its constructor, which would load from the database.
        /// </summary>
        private static InventoryListViewModel InventoryListWith(params Category[] p_Categorys)
        {
            // GetUninitializedObject runs no constructor and no field initializer, so Categorys is
            // the only member set here. Any other member the code under test reads stays at its
            // default.
            var viewModel = (InventoryListViewModel)RuntimeHelpers.GetUninitializedObject(typeof(InventoryListViewModel));
            viewModel.Categorys = new ObservableCollection<Category>(p_Categorys);
            return viewModel;
        }

        private static void SendCategoryChanged(InventoryListViewModel p_ViewModel, Category p_Category)
        {
            // OnMessage is non-public, so the binding flags are needed to find it. The
            // parameter-type array selects the overload that takes EntityMessage<Category>.
            MethodInfo onMessage = typeof(InventoryListViewModel).GetMethod("OnMessage", BindingFlags.NonPublic | BindingFlags.Instance, new[] { typeof(EntityMessage<Category>) });
            onMessage.Invoke(p_ViewModel, new object[] { new EntityMessage<Category>(p_Category, EntityMessageType.Changed) });
        }

        [Fact]
        public void StockList_DropsACategoryNoLongerShownOnPurchase()
        {
            // Both categories start with ShowOnPurchase true, so each is in the list before the
            // message arrives.
            var viewModel = InventoryListWith(new Category { Id = 1, Name = "Drinks", ShowOnPurchase = true }, new Category { Id = 2, Name = "Veg", ShowOnPurchase = true });

            // The only change to category 1 is ShowOnPurchase becoming false. The test expects
            // that alone to remove it, leaving category 2 as the single entry.
            SendCategoryChanged(viewModel, new Category { Id = 1, Name = "Drinks", ShowOnPurchase = false });

            Assert.Single(viewModel.Categorys);
            Assert.Equal(2, viewModel.Categorys[0].Id);
        }

        [Fact]
        public void StockList_ReplacesAChangedCategoryInItsPlace()
        {
            var viewModel = InventoryListWith(new Category { Id = 1, Name = "Drinks", ShowOnPurchase = true }, new Category { Id = 2, Name = "Veg", ShowOnPurchase = true });
            var changed = new Category { Id = 1, Name = "Soft drinks", ShowOnPurchase = true };

            SendCategoryChanged(viewModel, changed);

            Assert.Equal(2, viewModel.Categorys.Count);
            // Assert.Same checks reference identity. Index 0 must hold the message's own instance,
            // and the count of 2 shows it replaced the old entry rather than being appended.
            Assert.Same(changed, viewModel.Categorys[0]);
        }

        #endregion

        #region Customer list

        [Fact]
        public void CustomerList_CustomerAddedBeforeAnyWereLoaded_IsListed()
        {
            // No field initializer runs, so the Customers list has not been loaded when the Added
            // message arrives. The test expects the customer to become its single entry anyway.
            var viewModel = (CustomerListViewModel)RuntimeHelpers.GetUninitializedObject(typeof(CustomerListViewModel));
            var customer = new Customer { Id = 1, Name = "Ann" };

            MethodInfo onMessage = typeof(CustomerListViewModel).GetMethod("OnMessage", BindingFlags.NonPublic | BindingFlags.Instance, new[] { typeof(EntityMessage<Customer>) });
            onMessage.Invoke(viewModel, new object[] { new EntityMessage<Customer>(customer, EntityMessageType.Added) });

            Assert.Same(customer, Assert.Single(viewModel.Customers));
        }

        #endregion

        #region Product picker

        [Fact]
        public void ProductPicker_CancelClosesWithoutASelection()
        {
            var viewModel = (ProductsSelectionViewModel)RuntimeHelpers.GetUninitializedObject(typeof(ProductsSelectionViewModel));
            // IsSelected is set to true first, so the assert below shows that cancel clears it
            // rather than leaving a default false.
            viewModel.IsSelected = true;

            viewModel.CancelCommand.Execute(null);

            Assert.False(viewModel.IsSelected);
            Assert.True(viewModel.CloseDialog);
        }

        #endregion

        #region Image service

        /// <summary>
        /// A one-shot local HTTP endpoint: answers the generate call with p_GenerateStatus and
        /// p_GenerateBody, and serves p_Image at /images/1.jpg.
        /// </summary>
        private sealed class ImageServiceFixture : IDisposable
        {
            /// <summary>
            /// The background loop in the constructor serves requests on this listener until
            /// Dispose closes it.
            /// </summary>
            private readonly HttpListener _Listener = new HttpListener();
            /// <summary>
            /// The address always ends with '/', because HttpListener prefixes must end with one.
            /// The service under test is given this same string.
            /// </summary>
            public string BaseAddress { get; }
            public string ReceivedKey { get; private set; }
            public JObject ReceivedBody { get; private set; }

            public ImageServiceFixture(int p_GenerateStatus, string p_GenerateBody, byte[] p_Image)
            {
                int port = FreePort();
                BaseAddress = $"http://localhost:{port}/";
                _Listener.Prefixes.Add(BaseAddress);
                _Listener.Start();
                // The serving loop runs on a background task. Once Close is called,
                // GetContextAsync throws, and the catch ends the loop.
                Task.Run(async () =>
                {
                    while (_Listener.IsListening)
                    {
                        HttpListenerContext context;
                        try { context = await _Listener.GetContextAsync(); } catch { return; }
                        // Only the generate path records the key and body. Any other path is
                        // answered with the image bytes, so whatever URL the generate reply names
                        // gets the image.
                        if (context.Request.Url.AbsolutePath == "/api/product-images")
                        {
                            // These properties are written on the background task and read by the
                            // test only after the service call has been awaited.
                            ReceivedKey = context.Request.Headers["X-Api-Key"];
                            using (var reader = new StreamReader(context.Request.InputStream))
                                ReceivedBody = JObject.Parse(reader.ReadToEnd());
                            byte[] answer = Encoding.UTF8.GetBytes(p_GenerateBody);
                            context.Response.StatusCode = p_GenerateStatus;
                            context.Response.ContentType = "application/json";
                            context.Response.OutputStream.Write(answer, 0, answer.Length);
                        }
                        else
                        {
                            context.Response.ContentType = "image/jpeg";
                            context.Response.OutputStream.Write(p_Image, 0, p_Image.Length);
                        }
                        // Closing the response sends it. Without this the client would keep
                        // waiting for the body to end.
                        context.Response.Close();
                    }
                });
            }

            /// <summary>
            /// Binding to port 0 lets the OS choose a free port. The probe is stopped so the
            /// HttpListener can take that port.
            /// </summary>
            private static int FreePort()
            {
                var probe = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                return port;
            }

            public void Dispose()
            {
                _Listener.Close();
            }
        }

        [Fact]
        public async Task ImageService_SendsTheProductAndPrompt_AndReturnsTheDownloadedImage()
        {
            // The bytes are arbitrary. The test only checks that the same bytes come back in
            // result.ImageBytes.
            byte[] image = { 0xFF, 0xD8, 0xFF, 0x01, 0x02 };
            using (var service = new ImageServiceFixture(200, "{\"imageUrl\":\"/images/1.jpg\"}", image))
            {
                var result = await new AzureImageService(service.BaseAddress, "key-1").GenerateAndUploadProductImageAsync("Margherita", "studio photo", "Pizzas", 42);

                Assert.Equal(image, result.ImageBytes);
                Assert.Equal("key-1", service.ReceivedKey);
                // The generate request body must carry all four fields under these names, with
                // ProductId as a number.
                Assert.Equal(42, (int)service.ReceivedBody["ProductId"]);
                Assert.Equal("Margherita", (string)service.ReceivedBody["ProductName"]);
                Assert.Equal("Pizzas", (string)service.ReceivedBody["CategoryName"]);
                Assert.Equal("studio photo", (string)service.ReceivedBody["Prompt"]);
            }
        }

        [Fact]
        public async Task ImageService_FailsWhenTheServiceRefuses()
        {
            // The generate call answers 401. ThrowsAnyAsync accepts any exception type, including
            // derived ones, so the test only requires that the call fails.
            using (var service = new ImageServiceFixture(401, "{\"error\":\"bad key\"}", new byte[0]))
            {
                await Assert.ThrowsAnyAsync<Exception>(() => new AzureImageService(service.BaseAddress, "wrong").GenerateAndUploadProductImageAsync("Margherita", "photo", "Pizzas", 42));
            }
        }

        #endregion
    }
}
